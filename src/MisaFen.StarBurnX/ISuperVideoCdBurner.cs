/*
 * Declares a video CD burner's COM contract in the same shape as the image burner: a dual command
 * interface with Cancel and Burn, and a three-method IDispatch callback interface. Each callback
 * method has a matching delegate, the managed event interface exposes the delegates as events, and
 * SuperVideoCdBurner is the creatable type.
 */
namespace MisaFen.StarBurnX
{
    using System;
    using System.Runtime.Versioning;
    using System.Runtime.InteropServices;
    
    [ComImport()]
    [TypeLibType(4288)] // FDual | FNonExtensible | FDispatchable
    [Guid("713E6E1D-CA5A-4F39-AE45-9E38B6230523")]
    public interface ISuperVideoCdBurner
    {

        /// <summary>
        /// Cancel (DispId 4) is declared before Burn (DispId 7); for dual binding the declaration
        /// order sets the vtable slots, so swapping them would call the wrong method.
        /// </summary>
        [DispId(4)]
        void Cancel();

        [DispId(7)]
        void Burn([In()] bool TestBurn);
    }
    
    [ComImport()]
    [TypeLibType(4096)] // FDispatchable
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("F34845C6-EBC3-4231-A225-D01874E28E97")]
    public interface ISuperVideoCdBurnerEvents
    {

        [PreserveSig()]
        [DispId(1)]
        void OnProgress([In()] int Percent, [In()] int TimeRemaining);

        [PreserveSig()]
        [DispId(2)]
        void OnBuffer([In()] int Percent);

        /// <summary>
        /// These three methods reuse DispIds 1 to 3 and the names of the first three
        /// IImageBurnerEvents methods, but they belong to a separate interface with its own GUID.
        /// </summary>
        [PreserveSig()]
        [DispId(3)]
        void OnTestWriteDisabled([In()] [Out()] ref bool CancelBurning);
    }
    
    // Generated for ISuperVideoCdBurnerEvents::OnProgress
    [ComVisible(false)]
    public delegate void ISuperVideoCdBurnerEvents_OnProgressEventHandler([In()] int Percent, [In()] int TimeRemaining);
    
    // Generated for ISuperVideoCdBurnerEvents::OnBuffer
    [ComVisible(false)]
    public delegate void ISuperVideoCdBurnerEvents_OnBufferEventHandler([In()] int Percent);
    
    // Generated for ISuperVideoCdBurnerEvents::OnTestWriteDisabled
    [ComVisible(false)]
    public delegate void ISuperVideoCdBurnerEvents_OnTestWriteDisabledEventHandler([In()] [Out()] ref bool CancelBurning);
    
    /// <summary>
    /// The runtime creates the provider named here when a handler is added on the coclass.
    /// </summary>
    [ComEventInterface(typeof(ISuperVideoCdBurnerEvents), typeof(ISuperVideoCdBurnerEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(16)] // FHidden
    public interface ISuperVideoCdBurnerEvents_Event
    {
        event ISuperVideoCdBurnerEvents_OnProgressEventHandler OnProgress;
        event ISuperVideoCdBurnerEvents_OnBufferEventHandler OnBuffer;
        /// <summary>
        /// CancelBurning is by reference on both the source method and the delegate, so a value a
        /// handler assigns is returned to the component.
        /// </summary>
        event ISuperVideoCdBurnerEvents_OnTestWriteDisabledEventHandler OnTestWriteDisabled;
    }
    
    /// <summary>
    /// new SuperVideoCdBurner() creates a SuperVideoCdBurnerClass; both carry the class's GUID.
    /// </summary>
    [ComImport()]
    [CoClass(typeof(SuperVideoCdBurnerClass))]
    [Guid("5C7AED05-A231-4EF8-92B9-1172BE5BE54A")]
    public interface SuperVideoCdBurner : ISuperVideoCdBurner
    {
    }
}
