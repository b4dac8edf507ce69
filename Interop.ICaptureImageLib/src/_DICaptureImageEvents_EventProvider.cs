/*
 * Looks up one outgoing event interface on a COM object, identified by a fixed 16-byte interface
 * ID, and keeps it with a list for event sink helpers. The constructor only stores the container,
 * so Init must run before the connection point or the helper list is used; both stay null until
 * then. Dispose releases the connection point's runtime wrapper and suppresses finalization.
 */
namespace ICaptureImageLib {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    internal sealed partial class _DICaptureImageEvents_EventProvider : _DICaptureImageEvents_Event, System.IDisposable {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            System.Guid eventsGuid;
            byte[] temp_byte = new byte[16];

            temp_byte[0] = 42;
            temp_byte[1] = 200;
            temp_byte[2] = 138;
            temp_byte[3] = 74;
            temp_byte[4] = 231;
            temp_byte[5] = 165;
            temp_byte[6] = 77;
            temp_byte[7] = 79;
            temp_byte[8] = 177;
            temp_byte[9] = 175;
            temp_byte[10] = 56;
            temp_byte[11] = 91;
            temp_byte[12] = 172;
            temp_byte[13] = 226;
            temp_byte[14] = 168;
            temp_byte[15] = 174;
            // The Guid byte-array constructor needs exactly 16 bytes.
            eventsGuid = new System.Guid(temp_byte);
            // The container returns the connection point that matches eventsGuid; a failure result
            // from this COM call surfaces as an exception.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out connectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(connectionPoint));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        public _DICaptureImageEvents_EventProvider(object container) {
            // A container that does not implement the interface throws InvalidCastException here.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        public void Dispose() {
            // If Init never ran, the field is null and nothing is released.
            if (this.m_ConnectionPoint != null) System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
            System.GC.SuppressFinalize(this);
        }
    }
}
