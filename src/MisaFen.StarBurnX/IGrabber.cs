/*
 * Declares the grabber's COM surface. It has a dual interface that copies one track as data or
 * audio, a whole disc or a DVD-Video disc into a named file, or cancels. It also has a
 * dispatch-only callback interface, a delegate per callback, and the hidden .NET event interface
 * that IGrabberEvents_EventProvider serves.
 */
namespace MisaFen.StarBurnX
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Reads tracks or a whole disc back into files.
    /// </summary>
    [ComImport()]
    [TypeLibType(4288)] // FDual | FNonExtensible | FDispatchable
    [Guid("7101D092-1B5F-40CC-A709-45897EC184BF")]
    public interface IGrabber
    {
        
        /// <summary>
        /// Failures come back as COMException, since no method here uses PreserveSig. Which track
        /// numbers are valid is left to the engine.
        /// </summary>
        [DispId(3)]
        void GrabTrackAsData([In()] int nTrackNumber, [In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [DispId(4)]
        void GrabTrackAsAudio([In()] int nTrackNumber, [In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [DispId(5)]
        void GrabDisc([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [DispId(6)]
        void Cancel();
        
        [DispId(11)]
        void GrabDVDVideoDisc([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
    }
    
    /// <summary>
    /// Events of a grab. Bound only by DispId.
    /// </summary>
    [ComImport()]
    [TypeLibType(4096)] // FDispatchable
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("C4C2FF99-86BD-4343-9582-4C36EF34B186")]
    public interface IGrabberEvents
    {
        
        /// <summary>
        /// Progress comes as two counts rather than a percent, so a handler works out the share
        /// itself: 50 of 200 gives 25%.
        /// </summary>
        [PreserveSig()]
        [DispId(1)]
        void OnProgress([In()] int Elapsed, [In()] int Total);
        
        [PreserveSig()]
        [DispId(2)]
        void OnFileCompressingProgress([In()] int Percent);
        
        [PreserveSig()]
        [DispId(3)]
        void OnBadBlockHit([In()] int Sector, [In()] int Count);
    }
    
    [ComVisible(false)]
    public delegate void IGrabberEvents_OnProgressEventHandler([In()] int Elapsed, [In()] int Total);
    
    [ComVisible(false)]
    public delegate void IGrabberEvents_OnFileCompressingProgressEventHandler([In()] int Percent);
    
    [ComVisible(false)]
    public delegate void IGrabberEvents_OnBadBlockHitEventHandler([In()] int Sector, [In()] int Count);
    
    /// <summary>
    /// The runtime creates the provider named here when a handler is added on the coclass.
    /// </summary>
    [ComEventInterface(typeof(IGrabberEvents), typeof(IGrabberEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(16)] // FHidden
    public interface IGrabberEvents_Event
    {
        /// <summary>
        /// Each handler added here gets its own sink connection in the provider.
        /// </summary>
        event IGrabberEvents_OnProgressEventHandler OnProgress;
        event IGrabberEvents_OnFileCompressingProgressEventHandler OnFileCompressingProgress;
        event IGrabberEvents_OnBadBlockHitEventHandler OnBadBlockHit;
    }
}
