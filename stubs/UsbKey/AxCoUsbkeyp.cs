// Device stand-in for the USB identity-lock ActiveX wrapper: no device is attached, so no key serial is read.
using System.ComponentModel;
using System.Windows.Forms;

namespace AxCoUsbkeypLib
{
    public class AxCoUsbkeyp : Control, ISupportInitialize
    {
        /// <summary>The control's persisted state; the stand-in keeps it and uses none of it.</summary>
        public AxHost.State OcxState { get; set; }

        public void BeginInit() { }

        public void EndInit() { }

        /// <summary>The serial of the key in the USB port: "" when no key is inserted, as here.</summary>
        public string GetSerail()
        {
            return "";
        }
    }
}
