/* Device stand-in for the EPass1000ND USB key's native API (FT_ND_API.dll, here libFT_ND_API.so): a context opens,
   but no device is attached, so opening the device and reading its serial fail. */
unsigned int epas_CreateContext(void **context, unsigned int flags, unsigned int apiVersion) { *context = 0; return 0; }
unsigned int epas_OpenDevice(void *context, unsigned int queryType, void *queryData) { return 0x1E; }
unsigned int epas_GetProperty(void *context, unsigned int flags, void *refData, unsigned char *propData, unsigned int propSize) { return 0x1E; }
unsigned int epas_CloseDevice(void *context) { return 0; }
unsigned int epas_DeleteContext(void *context) { return 0; }
