/*
 * Declares the COM contract for driving an image burner: IImageBurner carries the calls managed
 * code makes, and IImageBurnerEvents is the IDispatch interface the component calls back on. Each
 * callback method has a delegate with the same parameters, and IImageBurnerEvents_Event exposes
 * them as .NET events named after those methods. ImageBurner is the type callers create, and it
 * exposes the command interface.
 */
namespace MisaFen.StarBurnX
{
    using System;
    using System.Runtime.Versioning;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Dual interface: early-bound calls use vtable slots in declaration order, not DispId, so the
    /// gaps in the DispIds (3, 4, 10, 13) don't matter but the order of these four members does;
    /// inserting or reordering one shifts every later slot.
    /// </summary>
    [ComImport()]
    [TypeLibType(4288)] // FDual | FNonExtensible | FDispatchable
    [Guid("87027BAD-8E8F-4409-914F-DBE0BEAB1DAD")]
    public interface IImageBurner
    {
        
        [DispId(3)]
        void Burn([In()] bool TestBurn);
        
        [DispId(4)]
        void Cancel();
        
        [DispId(10)]
        void Verify();
        
        [DispId(13)]
        void BurnEx([In()] bool TestBurn, [In()] bool IsMDSImage, [In()] bool IsXA);
    }
    
    /// <summary>
    /// Declared InterfaceIsIDispatch, so the component reaches these methods only through
    /// IDispatch::Invoke by DispId; here the DispIds must match what the component fires, and
    /// declaration order carries no meaning.
    /// </summary>
    [ComImport()]
    [TypeLibType(4096)] // FDispatchable
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("A17148AF-9A6A-43D9-BFDE-BDB646D52AD7")]
    public interface IImageBurnerEvents
    {
        
        /// <summary>
        /// PreserveSig keeps each declared signature as the native one, so no hidden HRESULT return
        /// is added.
        /// </summary>
        [PreserveSig()]
        [DispId(1)]
        void OnProgress([In()] int Percent, [In()] int TimeRemaining);
        
        [PreserveSig()]
        [DispId(2)]
        void OnBuffer([In()] int Percent);
        
        /// <summary>
        /// CancelBurning is passed in and out: whatever value the handler leaves in it is marshaled
        /// back to the component when the callback returns.
        /// </summary>
        [PreserveSig()]
        [DispId(3)]
        void OnTestWriteDisabled([In()] [Out()] ref bool CancelBurning);
        
        [PreserveSig()]
        [DispId(4)]
        void OnVerify([In()] int Percent, [In()] int TimeRemaining);
        
        [PreserveSig()]
        [DispId(5)]
        void OnPadding([In()] int Percent, [In()] int TimeRemaining);
        
        [PreserveSig()]
        [DispId(6)]
        void OnCloseSessionBegin();
        
        [PreserveSig()]
        [DispId(7)]
        void OnCloseSessionEnd();
        
        [PreserveSig()]
        [DispId(8)]
        void OnBufferUnderrun();
    }
    
    // Generated for IImageBurnerEvents::OnProgress
    [ComVisible(false)]
    public delegate void IImageBurnerEvents_OnProgressEventHandler([In()] int Percent, [In()] int TimeRemaining);
    
    // Generated for IImageBurnerEvents::OnBuffer
    [ComVisible(false)]
    public delegate void IImageBurnerEvents_OnBufferEventHandler([In()] int Percent);
    
    // Generated for IImageBurnerEvents::OnTestWriteDisabled
    [ComVisible(false)]
    public delegate void IImageBurnerEvents_OnTestWriteDisabledEventHandler([In()] [Out()] ref bool CancelBurning);
    
    // Generated for IImageBurnerEvents::OnVerify
    [ComVisible(false)]
    public delegate void IImageBurnerEvents_OnVerifyEventHandler([In()] int Percent, [In()] int TimeRemaining);
    
    // Generated for IImageBurnerEvents::OnPadding
    [ComVisible(false)]
    public delegate void IImageBurnerEvents_OnPaddingEventHandler([In()] int Percent, [In()] int TimeRemaining);
    
    // Generated for IImageBurnerEvents::OnCloseSessionBegin
    [ComVisible(false)]
    public delegate void IImageBurnerEvents_OnCloseSessionBeginEventHandler();
    
    // Generated for IImageBurnerEvents::OnCloseSessionEnd
    [ComVisible(false)]
    public delegate void IImageBurnerEvents_OnCloseSessionEndEventHandler();
    
    // Generated for IImageBurnerEvents::OnBufferUnderrun
    [ComVisible(false)]
    public delegate void IImageBurnerEvents_OnBufferUnderrunEventHandler();
    
    /// <summary>
    /// The runtime creates the provider named here when a handler is added on the coclass.
    /// </summary>
    [ComEventInterface(typeof(IImageBurnerEvents), typeof(IImageBurnerEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(16)] // FHidden
    public interface IImageBurnerEvents_Event
    {
        /// <summary>
        /// The event names match the eight methods of IImageBurnerEvents one for one, and each
        /// delegate repeats its method's parameters, so a handler receives the same Percent,
        /// TimeRemaining or CancelBurning the component passes.
        /// </summary>
        event IImageBurnerEvents_OnProgressEventHandler OnProgress;
        event IImageBurnerEvents_OnBufferEventHandler OnBuffer;
        event IImageBurnerEvents_OnTestWriteDisabledEventHandler OnTestWriteDisabled;
        event IImageBurnerEvents_OnVerifyEventHandler OnVerify;
        event IImageBurnerEvents_OnPaddingEventHandler OnPadding;
        event IImageBurnerEvents_OnCloseSessionBeginEventHandler OnCloseSessionBegin;
        event IImageBurnerEvents_OnCloseSessionEndEventHandler OnCloseSessionEnd;
        event IImageBurnerEvents_OnBufferUnderrunEventHandler OnBufferUnderrun;
    }

    /// <summary>
    /// new ImageBurner() creates an ImageBurnerClass; both carry the class's GUID.
    /// </summary>
    [System.Runtime.InteropServices.CoClassAttribute(typeof(ImageBurnerClass))]
    [System.Runtime.InteropServices.GuidAttribute("28DF9B49-991B-431C-ACA5-0FF4FADFF15F")]
    [System.Runtime.InteropServices.ComImport()]
    public interface ImageBurner : IImageBurner {
    }
}
