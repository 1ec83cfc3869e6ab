/*
 * Declares the managed face of a COM DVD-Video burner. It has a dual interface with burn, cancel,
 * save-image and verify calls, and a dispatch-only interface of seven callbacks that the engine
 * raises while it works. It also has one delegate type per callback and a hidden interface of .NET
 * events. Calls on both COM interfaces are bound by the DispIds given, and the strings travel as
 * BSTRs. A handler added to one of the .NET events is routed through the event provider type named
 * on that interface.
 */
namespace MisaFen.StarBurnX
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// DVD-Video burner. Its DispIds skip numbers, so each one must match the type library.
    /// </summary>
    [ComImport()]
    [TypeLibType(4288)] // FDual | FNonExtensible | FDispatchable
    [Guid("E699D568-E71D-4466-8414-75913DB2259E")]
    public interface IDvdVideoBurner2
    {
        
        /// <summary>
        /// No method here uses PreserveSig, so a failing HRESULT from the engine comes back as a
        /// COMException instead of a return value.
        /// </summary>
        [DispId(5)]
        void Burn([In()] bool TestBurn, [In()] [MarshalAs(UnmanagedType.BStr)] string VolumeName, [In()] [MarshalAs(UnmanagedType.BStr)] string PublisherName, [In()] [MarshalAs(UnmanagedType.BStr)] string ApplicationName);
        
        [DispId(6)]
        void Cancel();
        
        /// <summary>
        /// Arguments are passed by position, so the output file name must stay first and the three
        /// names must keep the same order as in Burn.
        /// </summary>
        [DispId(12)]
        void SaveImageFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] [MarshalAs(UnmanagedType.BStr)] string VolumeName, [In()] [MarshalAs(UnmanagedType.BStr)] string PublisherName, [In()] [MarshalAs(UnmanagedType.BStr)] string ApplicationName);
        
        [DispId(18)]
        void Verify();
    }
    
    /// <summary>
    /// Events of a DVD-Video burn. Padding is DispId 4 and Verify 7 here, unlike the image burner.
    /// </summary>
    [ComImport()]
    [TypeLibType(4096)] // FDispatchable
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("2E989044-BABD-46C8-8DE4-32F74C503357")]
    public interface IDvdVideoBurnerEvents
    {
        
        /// <summary>
        /// Each callback arrives through IDispatch::Invoke and is matched to a method by its
        /// DispId. Renaming a method changes nothing, but changing a DispId makes the method miss
        /// its event.
        /// </summary>
        [PreserveSig()]
        [DispId(1)]
        void OnProgress([In()] int Percent, [In()] int TimeRemaining);
        
        [PreserveSig()]
        [DispId(2)]
        void OnBuffer([In()] int Percent);
        
        /// <summary>
        /// CancelBurning goes in and out, so a handler that sets it to true passes that answer back
        /// to the engine.
        /// </summary>
        [PreserveSig()]
        [DispId(3)]
        void OnTestWriteDisabled([In()] [Out()] ref bool CancelBurning);
        
        [PreserveSig()]
        [DispId(4)]
        void OnPadding([In()] int Percent, [In()] int TimeRemaining);
        
        [PreserveSig()]
        [DispId(5)]
        void OnCloseSessionBegin();
        
        [PreserveSig()]
        [DispId(6)]
        void OnCloseSessionEnd();
        
        [PreserveSig()]
        [DispId(7)]
        void OnVerify([In()] int Percent, [In()] int TimeRemaining);
    }
    
    /// <summary>
    /// Each delegate takes the same arguments as the matching callback, and ComVisible(false) keeps
    /// these types out of what COM sees.
    /// </summary>
    [ComVisible(false)]
    public delegate void IDvdVideoBurnerEvents_OnProgressEventHandler([In()] int Percent, [In()] int TimeRemaining);
    
    [ComVisible(false)]
    public delegate void IDvdVideoBurnerEvents_OnBufferEventHandler([In()] int Percent);
    
    [ComVisible(false)]
    public delegate void IDvdVideoBurnerEvents_OnTestWriteDisabledEventHandler([In()] [Out()] ref bool CancelBurning);
    
    [ComVisible(false)]
    public delegate void IDvdVideoBurnerEvents_OnPaddingEventHandler([In()] int Percent, [In()] int TimeRemaining);
    
    [ComVisible(false)]
    public delegate void IDvdVideoBurnerEvents_OnCloseSessionBeginEventHandler();
    
    [ComVisible(false)]
    public delegate void IDvdVideoBurnerEvents_OnCloseSessionEndEventHandler();
    
    [ComVisible(false)]
    public delegate void IDvdVideoBurnerEvents_OnVerifyEventHandler([In()] int Percent, [In()] int TimeRemaining);
    
    /// <summary>
    /// The runtime creates the provider named here when a handler is added on the coclass.
    /// </summary>
    [ComEventInterface(typeof(IDvdVideoBurnerEvents), typeof(IDvdVideoBurnerEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(16)] // FHidden
    public interface IDvdVideoBurnerEvents_Event
    {
        /// <summary>
        /// Adding or removing a handler here goes to the provider's add and remove methods rather
        /// than to a stored field.
        /// </summary>
        event IDvdVideoBurnerEvents_OnProgressEventHandler OnProgress;
        event IDvdVideoBurnerEvents_OnBufferEventHandler OnBuffer;
        event IDvdVideoBurnerEvents_OnTestWriteDisabledEventHandler OnTestWriteDisabled;
        event IDvdVideoBurnerEvents_OnPaddingEventHandler OnPadding;
        event IDvdVideoBurnerEvents_OnCloseSessionBeginEventHandler OnCloseSessionBegin;
        event IDvdVideoBurnerEvents_OnCloseSessionEndEventHandler OnCloseSessionEnd;
        event IDvdVideoBurnerEvents_OnVerifyEventHandler OnVerify;
    }
}
