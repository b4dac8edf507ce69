namespace ICaptureImageLib {
    
    
    /// <summary>
    /// The control's own interface as callers see it: "new ICaptureImage()" creates ICaptureImageClass.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("05AE1ED2-6A1E-47AC-B695-AC87F4F99D43")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(ICaptureImageClass))]
    public interface ICaptureImage : _DICaptureImage, _DICaptureImageEvents_Event {
    }
    
    /// <summary>
    /// The control's event interface (the Guid that _DICaptureImageEvents_EventProvider.Init looks up).
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("4A8AC82A-A5E7-4F4D-B1AF-385BACE2A8AE")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DICaptureImageEvents {
    }
    
    /// <summary>
    /// The managed event side of _DICaptureImageEvents, served by _DICaptureImageEvents_EventProvider.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(_DICaptureImageEvents), typeof(_DICaptureImageEvents_EventProvider))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface _DICaptureImageEvents_Event {
    }
}
