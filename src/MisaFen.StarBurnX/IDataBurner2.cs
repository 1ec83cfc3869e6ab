/*
 * Describes the data burner's COM interface, its event dispinterface, one delegate for each event,
 * and the *_Event interface that .NET uses to subscribe those delegates. IDataBurner2 repeats the
 * folder methods of IDataFolder so that its own methods, from Burn onward, follow them. The engine
 * calls the events through IDispatch by DispId. ComEventInterface on IDataBurnerEvents_Event names
 * IDataBurnerEvents_EventProvider, which Program's Events<T> helper creates with the burner as its
 * source.
 */
namespace MisaFen.StarBurnX
{
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Data disc burner. The first nine slots are the IDataFolder members of the disc's root
    /// folder, repeated in vtable order.
    /// </summary>
    [ComImport()]
    [TypeLibType(4288)] // FDual | FNonExtensible | FDispatchable
    [Guid("E384645B-3AB8-4394-83BF-14A89F257D78")]
    public interface IDataBurner2 : IDataFolder
    {
        
        /// <summary>
        /// COM interop lays out a ComImport interface's vtable from its own declarations only.
        /// Without these repeats, Burn would take the first slot after IDispatch's seven and call
        /// the engine's IntRemoveFromTree.
        /// </summary>
        [TypeLibFunc(64)] // FHidden
        [DispId(6)]
        new void IntRemoveFromTree([In()] int pVal);
        
        [TypeLibFunc(64)] // FHidden
        [DispId(7)]
        new void IntDetach([In()] int pVal);
        
        /// <summary>
        /// The DispIds here run 6, 7, 52, 8 and onward out of order. A slot comes from the order of
        /// declaration, and the DispId matters only for calls made through IDispatch.
        /// </summary>
        [DispId(52)]
        new void Remove();
        
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new DataFolder AddDirectory([In()] [MarshalAs(UnmanagedType.BStr)] string DirName);
        
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IDataFile AddFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new DataFolder CreateFolder([In()] [MarshalAs(UnmanagedType.BStr)] string Name);
        
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IDataFile GetFileObject([In()] [MarshalAs(UnmanagedType.BStr)] string objectPath);
        
        [DispId(36)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new DataFolder AddDirectoryEx([In()] [MarshalAs(UnmanagedType.BStr)] string DirName, [In()] [MarshalAs(UnmanagedType.BStr)] string DirNameOnMedia);
        
        [DispId(37)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IDataFile AddFileEx([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] [MarshalAs(UnmanagedType.BStr)] string FileNameOnMedia);
        
        /// <summary>
        /// Because this is not PreserveSig, a failing HRESULT becomes a COMException. Program's Run
        /// catches it and prints its low 16 bits as STARBURN_RESULT_CODES. Program passes false,
        /// "EXAMPLE" and two empty names.
        /// </summary>
        [DispId(18)]
        void Burn([In()] bool TestBurn, [In()] [MarshalAs(UnmanagedType.BStr)] string VolumeName, [In()] [MarshalAs(UnmanagedType.BStr)] string PublisherName, [In()] [MarshalAs(UnmanagedType.BStr)] string ApplicationName);
        
        [DispId(19)]
        void Verify();
        
        [DispId(20)]
        void SaveImageFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] [MarshalAs(UnmanagedType.BStr)] string VolumeName, [In()] [MarshalAs(UnmanagedType.BStr)] string PublisherName, [In()] [MarshalAs(UnmanagedType.BStr)] string ApplicationName);
        
        [DispId(21)]
        void Cancel();
        
        [DispId(22)]
        void ImportTrack(int TrackNumber);
        
        [TypeLibFunc(64)] // FHidden
        [DispId(24)]
        void OnBeforeAddDirectory([In()] int pVal, [In()] [MarshalAs(UnmanagedType.BStr)] string pDirName);
        
        [TypeLibFunc(64)] // FHidden
        [DispId(25)]
        bool IntIsTreeBuilt([In()] int pKey);
        
        [TypeLibFunc(64)] // FHidden
        [DispId(26)]
        void OnEditLockedTree([In()] int pKey);
        
        [DispId(43)]
        void ImportImage([In()] [MarshalAs(UnmanagedType.BStr)] string ImageFileName);
        
        [DispId(44)]
        void SetNWA([In()] int pVal);
        
        [DispId(45)]
        void UnlockFileSystem();
        
        /// <summary>
        /// DateTime crosses as an OLE Automation DATE by default.
        /// </summary>
        [DispId(48)]
        void SetCustomFileDateTime([In()] DateTime newDateVal);
        
        [DispId(49)]
        bool CheckFileName([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] bool isFolder);
        
        /// <summary>
        /// The name goes in and may come back changed, and the caller's variable receives the
        /// returned string.
        /// </summary>
        [DispId(56)]
        void CorrectFileName([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string FileName, [In()] bool isFolder);
    }
    
    /// <summary>
    /// Events of a data burn. Bound only by DispId, like the other event dispinterfaces.
    /// </summary>
    [ComImport()]
    [TypeLibType(4096)] // FDispatchable
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("5743AE6D-28DB-4889-B4F1-F41256E8C559")]
    public interface IDataBurnerEvents
    {
        
        /// <summary>
        /// Program prints these two counts in the order given. For example, 1000 and 4000 would
        /// show a quarter of the sectors written.
        /// </summary>
        [PreserveSig()]
        [DispId(1)]
        void OnProgress([In()] int sectorsWritten, [In()] int totalSectors);
        
        [PreserveSig()]
        [DispId(2)]
        void OnBuffer([In()] int percentComplete);
        
        /// <summary>
        /// The answer and the by-reference file path both go back to the engine.
        /// </summary>
        [PreserveSig()]
        [DispId(3)]
        STARBURN_NAME_COLLISION_SOLUTION OnNameCollision([In()] [MarshalAs(UnmanagedType.BStr)] string strTargetFilePath, [In()] [MarshalAs(UnmanagedType.BStr)] string strFinalPossibleFilePath, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string strFinalSelectedFilePath);
        
        /// <summary>
        /// The flag is in/out, so a value that a handler assigns is written back to the engine's
        /// argument.
        /// </summary>
        [PreserveSig()]
        [DispId(4)]
        void OnTestWriteDisabled([In()] [Out()] ref bool stopSession);
        
        [PreserveSig()]
        [DispId(5)]
        void OnVerify([In()] int nBytesDone, [In()] int nBytesTotal);
        
        [PreserveSig()]
        [DispId(6)]
        void OnCloseSessionBegin();
        
        [PreserveSig()]
        [DispId(7)]
        void OnCloseSessionEnd();
        
        [PreserveSig()]
        [DispId(8)]
        void OnBufferUnderrun();
        
        /// <summary>
        /// The path and the reason only go in, while stopSession also comes back to the engine.
        /// </summary>
        [PreserveSig()]
        [DispId(9)]
        void OnFileIgnored([In()] [MarshalAs(UnmanagedType.BStr)] string strFilePath, [In()] STARBURN_FILE_TREE_PROGRESS_IGNORE_REASON enuReason, [In()] [Out()] ref bool stopSession);
    }
    
    /// <summary>
    /// Each delegate repeats its dispinterface method's parameters exactly, so a handler has the
    /// signature the event call supplies. ComVisible(false) keeps the delegates out of COM export.
    /// </summary>
    [ComVisible(false)]
    public delegate void IDataBurnerEvents_OnProgressEventHandler([In()] int sectorsWritten, [In()] int totalSectors);
    
    [ComVisible(false)]
    public delegate void IDataBurnerEvents_OnBufferEventHandler([In()] int percentComplete);
    
    /// <summary>
    /// Unlike the void handlers, a handler of this type must return a solution, and it may also
    /// assign the selected path.
    /// </summary>
    [ComVisible(false)]
    public delegate STARBURN_NAME_COLLISION_SOLUTION IDataBurnerEvents_OnNameCollisionEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string strTargetFilePath, [In()] [MarshalAs(UnmanagedType.BStr)] string strFinalPossibleFilePath, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string strFinalSelectedFilePath);
    
    [ComVisible(false)]
    public delegate void IDataBurnerEvents_OnTestWriteDisabledEventHandler([In()] [Out()] ref bool stopSession);
    
    [ComVisible(false)]
    public delegate void IDataBurnerEvents_OnVerifyEventHandler([In()] int nBytesDone, [In()] int nBytesTotal);
    
    [ComVisible(false)]
    public delegate void IDataBurnerEvents_OnCloseSessionBeginEventHandler();
    
    [ComVisible(false)]
    public delegate void IDataBurnerEvents_OnCloseSessionEndEventHandler();
    
    [ComVisible(false)]
    public delegate void IDataBurnerEvents_OnBufferUnderrunEventHandler();
    
    [ComVisible(false)]
    public delegate void IDataBurnerEvents_OnFileIgnoredEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string strFilePath, [In()] STARBURN_FILE_TREE_PROGRESS_IGNORE_REASON enuReason, [In()] [Out()] ref bool stopSession);
    
    /// <summary>
    /// The runtime creates the provider named here when a handler is added on a DataBurner.
    /// </summary>
    [ComEventInterface(typeof(IDataBurnerEvents), typeof(IDataBurnerEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(16)] // FHidden
    public interface IDataBurnerEvents_Event
    {
        /// <summary>
        /// Program's events.OnProgress += compiles against this declaration, and the provider's
        /// explicit accessor then takes the handler.
        /// </summary>
        event IDataBurnerEvents_OnProgressEventHandler OnProgress;
        event IDataBurnerEvents_OnBufferEventHandler OnBuffer;
        event IDataBurnerEvents_OnNameCollisionEventHandler OnNameCollision;
        event IDataBurnerEvents_OnTestWriteDisabledEventHandler OnTestWriteDisabled;
        event IDataBurnerEvents_OnVerifyEventHandler OnVerify;
        event IDataBurnerEvents_OnCloseSessionBeginEventHandler OnCloseSessionBegin;
        event IDataBurnerEvents_OnCloseSessionEndEventHandler OnCloseSessionEnd;
        event IDataBurnerEvents_OnBufferUnderrunEventHandler OnBufferUnderrun;
        event IDataBurnerEvents_OnFileIgnoredEventHandler OnFileIgnored;
    }
}
