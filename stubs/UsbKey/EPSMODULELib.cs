// Stand-in for the ePass1000 USB identity lock's COM classes (EPSMODULELib), a device that can't be had. Mono has no
// COM, so the classes are the device itself, answering as it does with no lock plugged in: the device does not open.
using System.Runtime.InteropServices;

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
