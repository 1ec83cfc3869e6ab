namespace MisaFen.StarBurnX
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Erases a rewritable disc, all of it or only its last session.
    /// </summary>
    [ComImport()]
    [TypeLibType(4288)] // FDual | FNonExtensible | FDispatchable
    [Guid("08102F26-AAAA-4707-BDFF-1613C3792E6B")]
    public interface IDiscEraser
    {
        
        /// <summary>
        /// FullErase blanks the whole disc; false asks for the quick erase.
        /// </summary>
        [DispId(1)]
        void Erase([In()] bool FullErase);
        
        [DispId(4)]
        void Cancel();
        
        [DispId(9)]
        void EraseLastSession();
        
        [DispId(10)]
        void UncloseLastSession();
    }
    
    /// <summary>
    /// Events of an erase. Bound only by DispId.
    /// </summary>
    [ComImport()]
    [TypeLibType(4096)] // FDispatchable
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("A7EB7E32-E601-418C-9F60-AD189D2EF3B8")]
    public interface IDiscEraserEvents
    {
        
        [PreserveSig()]
        [DispId(1)]
        void OnProgress([In()] int Elapsed, [In()] int Total);
    }
    
    [ComVisible(false)]
    public delegate void IDiscEraserEvents_OnProgressEventHandler([In()] int Elapsed, [In()] int Total);
    
    /// <summary>
    /// The runtime creates the provider named here when a handler is added on the coclass.
    /// </summary>
    [ComEventInterface(typeof(IDiscEraserEvents), typeof(IDiscEraserEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(16)] // FHidden
    public interface IDiscEraserEvents_Event
    {
        event IDiscEraserEvents_OnProgressEventHandler OnProgress;
    }
}
