// Stand-in for the image-capture device: the ActiveX control that ICaptureImageClass creates through COM,
// which Mono cannot create (no ole32). It answers as the control does on a machine with no camera attached:
// no device to count, open, set or grab from. Int results follow the control's style: 0 done, -1 failed.
using ICaptureImageLib;

namespace CaptureImageDevice
{
    public class CaptureImageStandIn : ICaptureImage
    {
        const int Failed = -1;

        public int GetDeviceCount() { return 0; }
        public int OpenDevice(int iDeviceIndex) { return Failed; }
        public int CloseDevice() { return Failed; }
        public int GrabToFile(string szFileName) { return Failed; }
        public int ShowDevicePages(int iDeviceIndex) { return Failed; }
        public int SetColorMode(int iColorMode) { return Failed; }
        public int SetGrabbedDPI(int iXDPI, int iYDPI) { return Failed; }
        public int SetDeviceRotate(int iDeviceIndex, int iAngle) { return Failed; }
        public int SetCutPageType(int iDeviceIndex, int bCutType) { return Failed; }
        public int SetJPGQuality(int iJPGQuality) { return Failed; }
        public int GetResolutionWidth(int iDeviceIndex, int iResIndex) { return Failed; }
        public int GetResolutionHeight(int iDeviceIndex, int iResIndex) { return Failed; }
        public int GetResolutionCount(int iDeviceIndex) { return 0; }
        public int SetResolutionIndex(int iDeviceIndex, int iResIndex) { return Failed; }
        public string GetBase64String() { return ""; }
        public int WaterMark(string szInfo, int iType, int iTransp, int iPos, int iSize, int iColor) { return Failed; }
        public string GetDeviceVidPid(int iDeviceIndex) { return ""; }
        public void StartContinuous(string strImageRootPath) { }
        public int SetCustomCutRECT(float fCutWidthScale, float fCutHeightScale) { return Failed; }
    }
}
