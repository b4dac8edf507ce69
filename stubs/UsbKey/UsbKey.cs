// Stand-ins for the USB identity lock, a device that can't be had: the ActiveX control that reads the lock's serial
// (AxCoUsbkeypLib.AxCoUsbkeyp) and the ePass1000 COM classes (EPSMODULELib). Mono has no COM, so each is the device
// itself, answering as it does with no lock plugged in: no serial, and the ePass device does not open.
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AxCoUsbkeypLib
{
    public class AxCoUsbkeyp : Control, ISupportInitialize
    {
        public AxHost.State OcxState { get; set; }

        public void BeginInit() { }

        public void EndInit() { }

        /// <summary>The serial of the plugged-in lock; empty, since none is plugged in.</summary>
        public string GetSerail() { return ""; }
    }
}

namespace EPSMODULELib
{
    public class ePassClass
    {
        /// <summary>Opens the first device of the kind asked for; non-zero when none is found.</summary>
        public int OpenDevice(int flags) { return EpsCtxClass.NoDevice; }
    }

    public class EpsCtxClass
    {
        internal const int NoDevice = unchecked((int)0x80100069);

        /// <summary>A word of the open device's serial; there is no open device.</summary>
        public int get_SerialNumber(int index) { throw new COMException("No ePass device is open.", NoDevice); }
    }
}
