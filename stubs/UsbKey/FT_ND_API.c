/* Stand-in for FT_ND_API.dll, the driver of the ePass1000ND USB identity lock, a device that can't be had.
   A context can be made and deleted; with no lock plugged in, no device opens, so none can be read or closed. */
#include <stdlib.h>

#define NOT_OPEN 1u
#define NO_DEVICE 2u
#define BAD_HANDLE 3u

unsigned epas_CreateContext(void **handle, unsigned flags, unsigned apiVersion)
{
    *handle = malloc(1);
    return *handle ? 0 : BAD_HANDLE;
}

unsigned epas_OpenDevice(void *handle, unsigned queryType, void *queryData)
{
    return handle ? NO_DEVICE : BAD_HANDLE;
}

unsigned epas_GetProperty(void *handle, unsigned flags, void *refData, unsigned char *data, unsigned size)
{
    return handle ? NOT_OPEN : BAD_HANDLE;
}

unsigned epas_CloseDevice(void *handle)
{
    return handle ? NOT_OPEN : BAD_HANDLE;
}

unsigned epas_DeleteContext(void *handle)
{
    if (!handle) return BAD_HANDLE;
    free(handle);
    return 0;
}
