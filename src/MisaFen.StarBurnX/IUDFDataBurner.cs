/*
 * Declares a UDF data burner's COM contract. IUDFDataBurner extends IDataFolder with adding,
 * creating, looking up and removing tree entries, plus burning, verifying, saving an image file
 * and importing a track. IUDFDataBurner2 repeats all of those slots and appends image import,
 * file-system unlocking, a custom file date and file-name checks. Callbacks arrive through the
 * IDispatch interface IUDFDataBurnerEvents, each with one delegate, and surface as events on
 * IUDFDataBurnerEvents_Event. UDFDataBurner is the creatable type and exposes IUDFDataBurner2.
 */
namespace MisaFen.StarBurnX
{
    using System;
    using System.Runtime.Versioning;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Dual interface: vtable slots follow declaration order, so the DispId sequence (6, 7, 52, 8,
    /// ...) does not affect early-bound calls, but Remove must stay third among the members
    /// declared here.
    /// </summary>
    [ComImport()]
    [TypeLibType(4288)] // FDual | FNonExtensible | FDispatchable
    [Guid("54968228-12CC-4BB6-993F-5DF90FB8CE24")]
    public interface IUDFDataBurner : IDataFolder
    {
        
        /// <summary>
        /// FHidden only hides the member from type-library browsers; it still occupies a vtable
        /// slot and can be called.
        /// </summary>
        [TypeLibFunc(64)] // FHidden
        [DispId(6)]
        void IntRemoveFromTree([In()] int pVal);
        
        [TypeLibFunc(64)] // FHidden
        [DispId(7)]
        void IntDetach([In()] int pVal);
        
        [DispId(52)]
        void Remove();
        
        /// <summary>
        /// The new folder comes back as the DataFolder coclass interface, marshaled as a plain
        /// interface pointer, while the file methods return IDataFile.
        /// </summary>
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DataFolder AddDirectory([In()] [MarshalAs(UnmanagedType.BStr)] string DirName);
        
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDataFile AddFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// CreateFolder takes only a Name, where AddDirectory takes a DirName.
        /// </summary>
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DataFolder CreateFolder([In()] [MarshalAs(UnmanagedType.BStr)] string Name);
        
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDataFile GetFileObject([In()] [MarshalAs(UnmanagedType.BStr)] string objectPath);
        
        /// <summary>
        /// The Ex forms take a second BSTR after the first path, DirNameOnMedia or FileNameOnMedia;
        /// otherwise they return the same types as AddDirectory and AddFile.
        /// </summary>
        [DispId(36)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DataFolder AddDirectoryEx([In()] [MarshalAs(UnmanagedType.BStr)] string DirName, [In()] [MarshalAs(UnmanagedType.BStr)] string DirNameOnMedia);
        
        [DispId(37)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDataFile AddFileEx([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] [MarshalAs(UnmanagedType.BStr)] string FileNameOnMedia);
        
        /// <summary>
        /// Burn and SaveImageFile both take a VolumeName; only Burn takes the TestBurn flag, which
        /// crosses as a VARIANT_BOOL, the default for bool on COM interface methods.
        /// </summary>
        [DispId(18)]
        void Burn([In()] bool TestBurn, [In()] [MarshalAs(UnmanagedType.BStr)] string VolumeName);
        
        [DispId(19)]
        void Verify();
        
        [DispId(20)]
        void SaveImageFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] [MarshalAs(UnmanagedType.BStr)] string VolumeName);
        
        /// <summary>
        /// Cancel is DispId 21 here but 4 on the image and video CD burners; DispIds are numbered
        /// per interface.
        /// </summary>
        [DispId(21)]
        void Cancel();
        
        /// <summary>
        /// TrackNumber lacks an In attribute, but as a by-value int it is input only anyway.
        /// </summary>
        [DispId(24)]
        void ImportTrack(int TrackNumber);
        
        [TypeLibFunc(64)] // FHidden
        [DispId(26)]
        void OnBeforeAddDirectory([In()] int pVal, [In()] [MarshalAs(UnmanagedType.BStr)] string pDirName);
        
        /// <summary>
        /// The bool is the method's return value; without PreserveSig, a failing HRESULT is raised
        /// as an exception instead of being returned.
        /// </summary>
        [TypeLibFunc(64)] // FHidden
        [DispId(27)]
        bool IntIsTreeBuilt([In()] int pKey);
        
        [TypeLibFunc(64)] // FHidden
        [DispId(28)]
        void OnEditLockedTree([In()] int pKey);
    }

    /// <summary>
    /// IUDFDataBurner2 Interface
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("3089A481-08F2-4EB6-AA9E-9406705DCE93")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
    [System.Runtime.InteropServices.ComImport()]
    public interface IUDFDataBurner2 : IUDFDataBurner {

        /// <summary>
        /// Every IUDFDataBurner member is declared again in the same order with the same DispIds,
        /// because interop does not carry inherited slots into a derived interface.
        /// MethodImplOptions 4096 is InternalCall: the runtime supplies each body through COM
        /// interop.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        void IntRemoveFromTree([System.Runtime.InteropServices.InAttribute()] int pVal);

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        void IntDetach([System.Runtime.InteropServices.InAttribute()] int pVal);

        /// <summary>
        /// Remove keeps DispId 52 and its third position, matching the base declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        void Remove();

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        DataFolder AddDirectory([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string DirName);

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        IDataFile AddFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        DataFolder CreateFolder([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        IDataFile GetFileObject([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string objectPath);

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        DataFolder AddDirectoryEx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string DirName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string DirNameOnMedia);

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        IDataFile AddFileEx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileNameOnMedia);

        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        void Burn([System.Runtime.InteropServices.InAttribute()] bool TestBurn, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string VolumeName);

        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        void Verify();

        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        void SaveImageFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string VolumeName);

        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        void Cancel();

        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        void ImportTrack(int TrackNumber);

        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        void OnBeforeAddDirectory([System.Runtime.InteropServices.InAttribute()] int pVal, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pDirName);

        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        bool IntIsTreeBuilt([System.Runtime.InteropServices.InAttribute()] int pKey);

        /// <summary>
        /// Last of the repeated base members; ImportImage below takes the first slot that
        /// IUDFDataBurner2 adds, so any new member must go after CorrectFileName.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        void OnEditLockedTree([System.Runtime.InteropServices.InAttribute()] int pKey);

        /// <summary>
        /// Without the PreserveSig flag, a failing HRESULT from these added members is also raised
        /// as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        void ImportImage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ImageFileName);

        [System.Runtime.InteropServices.DispIdAttribute(40)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        void UnlockFileSystem();

        /// <summary>
        /// DateTime crosses as an OLE Automation DATE, the default marshaling for DateTime on COM
        /// interface methods.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        void SetCustomFileDateTime([System.Runtime.InteropServices.InAttribute()] System.DateTime newDateVal);

        /// <summary>
        /// CheckFileName returns its result as a bool and, with FileName passed by value, cannot
        /// change the caller's string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        bool CheckFileName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.InAttribute()] bool isFolder);

        /// <summary>
        /// FileName is an in/out BSTR: on return the caller's variable holds whatever string the
        /// component wrote back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        void CorrectFileName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string FileName, [System.Runtime.InteropServices.InAttribute()] bool isFolder);
    }

    /// <summary>
    /// InterfaceType 2 is InterfaceIsIDispatch and TypeLibType 4096 is FDispatchable, as on the
    /// other event interfaces, so the component calls these methods by DispId through Invoke.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("0A79FDE0-6CFF-42E0-9F75-49B219AC17E4")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ComImport()]
    public interface IUDFDataBurnerEvents {
        /// <summary>
        /// MethodImplOptions 4224 is InternalCall (4096) plus PreserveSig (128), the same effect as
        /// the PreserveSig attribute on the other event interfaces: each signature is used as
        /// declared, with no HRESULT added.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4224)))]
        void OnProgress([System.Runtime.InteropServices.InAttribute()] int Percent, [System.Runtime.InteropServices.InAttribute()] int TimeRemaining);

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4224)))]
        void OnBuffer([System.Runtime.InteropServices.InAttribute()] int Percent);

        /// <summary>
        /// OnNameCollision is the only callback with a result: the handler's
        /// STARBURN_NAME_COLLISION_SOLUTION return value goes back to the component. AddingFileName
        /// is in/out, so a string the handler assigns is returned as well.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4224)))]
        STARBURN_NAME_COLLISION_SOLUTION OnNameCollision([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ExistingFilePath, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AddingFilePath, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string AddingFileName);

        /// <summary>
        /// DispId 4 here but 3 in IImageBurnerEvents, and OnVerify is 5 here but 4 there; the two
        /// interfaces number their methods independently.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4224)))]
        void OnTestWriteDisabled([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool CancelBurning);

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4224)))]
        void OnVerify([System.Runtime.InteropServices.InAttribute()] int Percent, [System.Runtime.InteropServices.InAttribute()] int TimeRemaining);

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4224)))]
        void OnCloseSessionBegin();

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4224)))]
        void OnCloseSessionEnd();

        /// <summary>
        /// OnBufferUnderrun is DispId 8 in both this interface and IImageBurnerEvents, although the
        /// DispIds before it differ.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4224)))]
        void OnBufferUnderrun();
    }

    /// <summary>
    /// Each delegate's signature must match its event method exactly, including ref parameters.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IUDFDataBurnerEvents_OnBufferEventHandler([System.Runtime.InteropServices.InAttribute()] int Percent);

    /// <summary>
    /// The delegates are declared in name order rather than DispId order; unlike interface members,
    /// their order has no effect.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IUDFDataBurnerEvents_OnBufferUnderrunEventHandler();

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IUDFDataBurnerEvents_OnCloseSessionBeginEventHandler();

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IUDFDataBurnerEvents_OnCloseSessionEndEventHandler();

    /// <summary>
    /// The return type and the in/out BStr parameter mirror OnNameCollision exactly; this is the
    /// only delegate here that returns a value.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate MisaFen.StarBurnX.STARBURN_NAME_COLLISION_SOLUTION IUDFDataBurnerEvents_OnNameCollisionEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ExistingFilePath, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AddingFilePath, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string AddingFileName);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IUDFDataBurnerEvents_OnProgressEventHandler([System.Runtime.InteropServices.InAttribute()] int Percent, [System.Runtime.InteropServices.InAttribute()] int TimeRemaining);

    /// <summary>
    /// CancelBurning is by reference, as on the source method; a by-value bool here would no longer
    /// match OnTestWriteDisabled.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IUDFDataBurnerEvents_OnTestWriteDisabledEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool CancelBurning);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IUDFDataBurnerEvents_OnVerifyEventHandler([System.Runtime.InteropServices.InAttribute()] int Percent, [System.Runtime.InteropServices.InAttribute()] int TimeRemaining);

    /// <summary>
    /// The runtime creates the provider named here when a handler is added on the coclass.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(IUDFDataBurnerEvents), typeof(IUDFDataBurnerEvents_EventProvider))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(16)))]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface IUDFDataBurnerEvents_Event {
        /// <summary>
        /// There are eight events for the eight methods of IUDFDataBurnerEvents. They include
        /// OnNameCollision, which IImageBurnerEvents_Event lacks, and there is no OnPadding.
        /// </summary>
        event IUDFDataBurnerEvents_OnProgressEventHandler OnProgress;
        event IUDFDataBurnerEvents_OnBufferEventHandler OnBuffer;
        event IUDFDataBurnerEvents_OnNameCollisionEventHandler OnNameCollision;
        event IUDFDataBurnerEvents_OnTestWriteDisabledEventHandler OnTestWriteDisabled;
        event IUDFDataBurnerEvents_OnVerifyEventHandler OnVerify;
        event IUDFDataBurnerEvents_OnCloseSessionBeginEventHandler OnCloseSessionBegin;
        event IUDFDataBurnerEvents_OnCloseSessionEndEventHandler OnCloseSessionEnd;
        event IUDFDataBurnerEvents_OnBufferUnderrunEventHandler OnBufferUnderrun;
    }

    /// <summary>
    /// new UDFDataBurner() creates a UDFDataBurnerClass; both carry the class's GUID.
    /// </summary>
    [System.Runtime.InteropServices.CoClassAttribute(typeof(UDFDataBurnerClass))]
    [System.Runtime.InteropServices.GuidAttribute("68E2A88C-EB6B-42BE-8979-9789B573CD1C")]
    [System.Runtime.InteropServices.ComImport()]
    public interface UDFDataBurner : IUDFDataBurner2 {
    }
}
