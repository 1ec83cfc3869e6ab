namespace MisaFen.StarBurnX {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// The numeric values are passed across COM as they are, so they must stay 0, 1 and 2.
    /// </summary>
    public enum STARBURN_NAME_COLLISION_SOLUTION {
        
        STARBURN_NAME_COLLISION_SKIP_NEW = 0,
        
        STARBURN_NAME_COLLISION_RENAME_NEW = 1,
        
        STARBURN_NAME_COLLISION_REPLACE_OLD = 2,
    }
    
    public enum STARBURN_PROCESSOR_ARCHITECTURE {
        
        STARBURN_PROCESSOR_ARCHITECTURE_X86 = 0,
        
        STARBURN_PROCESSOR_ARCHITECTURE_X64 = 1,
    }
    
    /// <summary>
    /// These values are compared with codes from the native component, so each number must stay as
    /// it is. Codes sit in two ranges, 597 and 629 to 683, then 1280 to 1282.
    /// </summary>
    public enum STARBURN_RESULT_CODES {
        
        STARBURN_OPERATION_SUCCEEDED = 0,
        
        STARBURN_ERR_SYSTEM_ERROR = 597,
        
        STARBURN_ERR_SDK_ERROR = 629,
        
        STARBURN_ERR_INVALID_ARG_TYPE = 630,
        
        STARBURN_ERR_INCORRECT_VALUE_RANGE = 631,
        
        STARBURN_ERR_OUT_OF_MEMORY = 632,
        
        STARBURN_ERR_INDEX_OUT_OF_RANGE = 633,
        
        STARBURN_ERR_OBJECT_IS_BUSY = 634,
        
        STARBURN_ERR_DEVICE_NOT_SPECIFIED = 635,
        
        STARBURN_ERR_DEVICE_NOT_READY = 636,
        
        STARBURN_ERR_DEVICE_DISCONNECTED = 637,
        
        STARBURN_ERR_DEVICE_READ_ONLY = 638,
        
        STARBURN_ERR_DEVICE_FEATURE_NOT_SUPPORTED = 639,
        
        STARBURN_ERR_WRITEMODE_NOT_SUPPORTED = 640,
        
        STARBURN_ERR_DISC_READ_ONLY = 641,
        
        STARBURN_ERR_DISC_NOT_ERASED = 642,
        
        STARBURN_ERR_NO_DISC_OR_DISC_UNKNOWN = 643,
        
        STARBURN_ERR_UNKNOWN_DISC_FILE_SYSTEM = 644,
        
        STARBURN_ERR_UNSUPPORTED_DISC_FILE_SYSTEM = 645,
        
        STARBURN_ERR_DISC_TYPE_INCORRECT = 646,
        
        STARBURN_ERR_DISC_FINALIZED = 647,
        
        STARBURN_ERR_DISC_IS_NOT_EMPTY = 648,
        
        STARBURN_ERR_DISC_NO_FREE_SPACE = 649,
        
        STARBURN_ERR_DISC_READ_ERROR = 650,
        
        STARBURN_ERR_INCORRECT_IMAGE_STATE = 651,
        
        STARBURN_ERR_INCORRECT_TRACK_NUMBER = 652,
        
        STARBURN_ERR_INCORRECT_TRACK_TYPE = 653,
        
        STARBURN_ERR_INCORRECT_SPEED_VALUE = 654,
        
        STARBURN_ERR_WRONG_LBA_ADDRESS = 655,
        
        STARBURN_ERR_FILE_NAME_DUPLICATION = 656,
        
        STARBURN_ERR_FILE_NOT_FOUND = 657,
        
        STARBURN_ERR_FILE_NOT_SPECIFIED = 658,
        
        STARBURN_ERR_FILE_NAME_INVALID = 659,
        
        STARBURN_ERR_FILE_WRONG_SIZE = 660,
        
        STARBURN_ERR_FILE_WRONG_STATE = 661,
        
        STARBURN_ERR_FILE_WRONG_TYPE = 662,
        
        STARBURN_ERR_FS_FILE_SHARING_VIOLATION = 663,
        
        STARBURN_ERR_FS_FILE_CREATION = 664,
        
        STARBURN_ERR_FS_FILE_WRITE = 665,
        
        STARBURN_ERR_UNSUPPORTED_MEDIA_FILE = 666,
        
        STARBURN_ERR_INCORRECT_AUDIOSTREAM_SIZE = 667,
        
        STARBURN_ERR_INCORRECT_FILE_SIZE = 668,
        
        STARBURN_ERR_TRACK_NOT_ADDED = 669,
        
        STARBURN_ERR_DVD_TREE_WRONG_STRUCTURE = 670,
        
        STARBURN_ERR_DVD_TREE_FAILED = 671,
        
        STARBURN_ERR_NO_DATA = 672,
        
        STARBURN_ERR_VERIFY_DISC_FAILED = 673,
        
        STARBURN_ERR_FS_FILE_READ = 674,
        
        STARBURN_ERR_NOT_IMPLEMENTED = 675,
        
        STARBURN_ERR_DVD_AUTHORIZE_FAILED = 676,
        
        STARBURN_ERR_DVD_CSS_FAILED = 677,
        
        STARBURN_ERR_UNRECOVERABLE_BAD_BLOCK = 678,
        
        STARBURN_ERR_TRANSPORT_NOT_SUPPORTED = 679,
        
        STARBURN_ERR_READMODE_NOT_SUPPORTED = 680,
        
        STARBURN_ERR_DEVICE_SHARING_VIOLATION = 681,
        
        STARBURN_ERR_INVALID_PATH_PROVIDED = 682,
        
        STARBURN_ERR_CANCELED = 683,
        
        /// <summary>
        /// The licence and initialisation codes start a separate range at 1280, so a range check
        /// over 629 to 683 does not cover them.
        /// </summary>
        STARBURN_ERR_INVALID_LICENSE = 1280,
        
        STARBURN_ERR_COMPONENT_NOT_INITIALIZED = 1281,
        
        STARBURN_ERR_OBJECT_NOT_INITIALIZED = 1282,
    }
    
    /// <summary>
    /// Mode 2 tracks also carry a form from STARBURN_TRACK_MODE2_FORMS. FORMLESS is 0.
    /// </summary>
    public enum STARBURN_TRACK_MODE {
        
        STARBURN_TRACK_UNDEFINED = 0,
        
        STARBURN_TRACK_MODE1 = 1,
        
        STARBURN_TRACK_MODE2 = 2,
    }
    
    /// <summary>
    /// Zero means formless; Form 1 and Form 2 apply only to Mode 2 tracks.
    /// </summary>
    public enum STARBURN_TRACK_MODE2_FORMS {
        
        STARBURN_TRACK_MODE2_FORMLESS = 0,
        
        STARBURN_TRACK_MODE2_FORM1 = 1,
        
        STARBURN_TRACK_MODE2_FORM2 = 2,
    }
    
    /// <summary>
    /// SPTI is zero and is therefore the default of an uninitialized transport field.
    /// </summary>
    public enum STARBURN_TRANSPORT {
        
        STARBURN_TRANSPORT_SPTI = 0,
        
        STARBURN_TRANSPORT_SPTD = 1,
    }
    
    /// <summary>
    /// The values run in order from 0 to 5 and follow the version order, so they can be compared by
    /// size; UNKNOWN is set far apart at 100 so it never sorts among real versions.
    /// </summary>
    public enum STARBURN_UDF_VERSION {
        
        STARBURN_UDF_VERSION_1_02 = 0,
        
        STARBURN_UDF_VERSION_1_50 = 1,
        
        STARBURN_UDF_VERSION_2_00 = 2,
        
        STARBURN_UDF_VERSION_2_01 = 3,
        
        STARBURN_UDF_VERSION_2_50 = 4,
        
        STARBURN_UDF_VERSION_2_60 = 5,
        
        /// <summary>
        /// UNKNOWN is 100 rather than 6, so an ordered check like "&gt;= STARBURN_UDF_VERSION_2_01"
        /// also matches UNKNOWN. The known versions 0 to 5 rise with the version number.
        /// </summary>
        STARBURN_UDF_VERSION_UNKNOWN = 100,
    }
    
    /// <summary>
    /// Mode values are distinct bits (1, 2, 4, 8) apart from AUTO, which is zero and is therefore
    /// the default.
    /// </summary>
    public enum STARBURN_WRITE_MODE {
        
        STARBURN_WRITE_MODE_AUTO = 0,
        
        STARBURN_WRITE_MODE_TAO = 1,
        
        STARBURN_WRITE_MODE_SAO = 2,
        
        /// <summary>
        /// The numbering skips 3, 5, 6 and 7, so converting a counter or an arbitrary int to this
        /// enum can give a value with no named member.
        /// </summary>
        STARBURN_WRITE_MODE_DAO_16 = 4,
        
        STARBURN_WRITE_MODE_DAO_96 = 8,
    }
    
    /// <summary>
    /// The GUID is the CLSID. With FCanCreate, "new SuperVideoCdBurnerClass()" creates the COM
    /// object under this id, so changing the GUID stops creation.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("5C7AED05-A231-4EF8-92B9-1172BE5BE54A")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute(typeof(ISuperVideoCdBurnerEvents))]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    public class SuperVideoCdBurnerClass : ISuperVideoCdBurner, SuperVideoCdBurner, ISuperVideoCdBurnerEvents_Event {
        
        /// <summary>
        /// A ComImport class may declare only extern members. Each call goes to the COM object, so
        /// no managed body can be added here.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void Cancel();
        
        /// <summary>
        /// Extern members with InternalCall carry no body; the runtime forwards each call to the
        /// native component through the listed interfaces, so parameter order and types must match
        /// the type library exactly.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void Burn([In()] bool TestBurn);

        public virtual extern event ISuperVideoCdBurnerEvents_OnProgressEventHandler OnProgress;
        public virtual extern event ISuperVideoCdBurnerEvents_OnBufferEventHandler OnBuffer;
        public virtual extern event ISuperVideoCdBurnerEvents_OnTestWriteDisabledEventHandler OnTestWriteDisabled;
    }
    
    /// <summary>
    /// This is the entry object. Initialize or InitializeEx takes the licence string, and other
    /// calls can fail with the licence or not-initialised codes from 1280 up.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("B756C224-A1EA-44F8-95C1-9F726040C800")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    public class StarBurnXClass : IStarBurnX2, StarBurnX {
        
        /// <summary>
        /// Initialize with the licence must run before the other objects are used; calls on an
        /// uninitialized component report STARBURN_ERR_COMPONENT_NOT_INITIALIZED, and a rejected
        /// licence reports STARBURN_ERR_INVALID_LICENSE.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void Initialize([In()] [MarshalAs(UnmanagedType.BStr)] string license);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void Uninitialize();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void Refresh();
        
        /// <summary>
        /// Same as Initialize but chooses the device transport; an unavailable transport reports
        /// STARBURN_ERR_TRANSPORT_NOT_SUPPORTED.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern void InitializeEx([In()] [MarshalAs(UnmanagedType.BStr)] string license, [In()] STARBURN_TRANSPORT transport);
        
        /// <summary>
        /// The version parts come back as bytes, so each part lies between 0 and 255.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern bool CheckSPTDDriver(out byte majorVersion, out byte minorVersion);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void GetVersion(out byte majorVersion, out byte minorVersion, out int starBurnXBuildID, out int sdkBuildID);
    }
    
    /// <summary>
    /// This wrapper is not marked FCanCreate. The component supplies instances, and callers do not
    /// construct them.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("AE860CE7-C15E-4B9C-BA5B-2EB38369E4AF")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class TracksClass : ITracks, Tracks, System.Collections.IEnumerable {
        
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM. The custom marshaler wraps the returned IEnumVARIANT as an
        /// IEnumerator so that foreach works over the tracks. The strong name has to resolve when
        /// the program runs.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f" +
            "11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// This wrapper is not marked FCanCreate either. Instances come from the component.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("4EE12AA6-A781-490F-96DA-783969C58A1A")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class SessionsClass : ISessions, Sessions, System.Collections.IEnumerable {
        
        /// <summary>
        /// This uses the same DISPID_NEWENUM enumerator marshaling as the tracks collection. It
        /// yields the sessions for foreach.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f" +
            "11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// ComSourceInterfaces exposes the component's connection-point events as .NET events through
    /// IVideoCdBurnerEvents_Event.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("4019D36C-8251-4C2E-A287-CFAF19C2B548")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute(typeof(IVideoCdBurnerEvents))]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    public class VideoCDBurnerClass : IVideoCdBurner, VideoCDBurner, IVideoCdBurnerEvents_Event {
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void Cancel();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void Burn([In()] bool TestBurn);

        public virtual extern event IVideoCdBurnerEvents_OnProgressEventHandler OnProgress;
        public virtual extern event IVideoCdBurnerEvents_OnBufferEventHandler OnBuffer;
        public virtual extern event IVideoCdBurnerEvents_OnTestWriteDisabledEventHandler OnTestWriteDisabled;
    }
    
    /// <summary>
    /// This class implements both UDFDataBurner and IUDFDataBurner2. The events come in through
    /// IUDFDataBurnerEvents_Event.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("68E2A88C-EB6B-42BE-8979-9789B573CD1C")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute(typeof(IUDFDataBurnerEvents))]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    public class UDFDataBurnerClass : UDFDataBurner, IUDFDataBurner2, IUDFDataBurnerEvents_Event {
        
        /// <summary>
        /// Hidden members stay hidden from type library browsers but still take part in the
        /// interface. Keep their DispIds and signatures unchanged.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void IntRemoveFromTree([In()] int pVal);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(7)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void IntDetach([In()] int pVal);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(52)]
        public virtual extern void Remove();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DataFolder AddDirectory([In()] [MarshalAs(UnmanagedType.BStr)] string DirName);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDataFile AddFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DataFolder CreateFolder([In()] [MarshalAs(UnmanagedType.BStr)] string Name);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDataFile GetFileObject([In()] [MarshalAs(UnmanagedType.BStr)] string objectPath);
        
        /// <summary>
        /// The Ex overload takes a separate name for the directory on the disc. This name can
        /// differ from the source directory name.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(36)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DataFolder AddDirectoryEx([In()] [MarshalAs(UnmanagedType.BStr)] string DirName, [In()] [MarshalAs(UnmanagedType.BStr)] string DirNameOnMedia);
        
        /// <summary>
        /// The Ex overload takes a separate name for the file on the disc. This name can differ
        /// from the source path.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(37)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDataFile AddFileEx([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] [MarshalAs(UnmanagedType.BStr)] string FileNameOnMedia);
        
        /// <summary>
        /// VolumeName is the label written to the disc; when TestBurn is true the burn runs as a
        /// test.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(18)]
        public virtual extern void Burn([In()] bool TestBurn, [In()] [MarshalAs(UnmanagedType.BStr)] string VolumeName);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(19)]
        public virtual extern void Verify();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern void SaveImageFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] [MarshalAs(UnmanagedType.BStr)] string VolumeName);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(21)]
        public virtual extern void Cancel();
        
        /// <summary>
        /// A track number that is wrong can be reported as STARBURN_ERR_INCORRECT_TRACK_NUMBER.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(24)]
        public virtual extern void ImportTrack(int TrackNumber);
        
        /// <summary>
        /// This is hidden like the other internal members. It must keep its place in the interface
        /// even though callers are not meant to use it.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(26)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void OnBeforeAddDirectory([In()] int pVal, [In()] [MarshalAs(UnmanagedType.BStr)] string pDirName);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(27)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern bool IntIsTreeBuilt([In()] int pKey);
        
        /// <summary>
        /// Hidden member called for edits on a locked tree; UnlockFileSystem is the public way to
        /// release that lock.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(28)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void OnEditLockedTree([In()] int pKey);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(34)]
        public virtual extern void ImportImage([In()] [MarshalAs(UnmanagedType.BStr)] string ImageFileName);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(40)]
        public virtual extern void UnlockFileSystem();
        
        /// <summary>
        /// A DateTime crosses COM as an OLE Automation DATE, so its Kind is not carried to the
        /// component.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(41)]
        public virtual extern void SetCustomFileDateTime([In()] System.DateTime newDateVal);
        
        /// <summary>
        /// Plain bool parameters and results on these COM members marshal as VARIANT_BOOL.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(42)]
        public virtual extern bool CheckFileName([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] bool isFolder);
        
        /// <summary>
        /// FileName is passed in and back out as a BSTR, so the caller's string variable can be
        /// replaced by the call.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(43)]
        public virtual extern void CorrectFileName([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string FileName, [In()] bool isFolder);

        public virtual extern event IUDFDataBurnerEvents_OnProgressEventHandler OnProgress;
        public virtual extern event IUDFDataBurnerEvents_OnBufferEventHandler OnBuffer;
        public virtual extern event IUDFDataBurnerEvents_OnNameCollisionEventHandler OnNameCollision;
        public virtual extern event IUDFDataBurnerEvents_OnTestWriteDisabledEventHandler OnTestWriteDisabled;
        public virtual extern event IUDFDataBurnerEvents_OnVerifyEventHandler OnVerify;
        public virtual extern event IUDFDataBurnerEvents_OnCloseSessionBeginEventHandler OnCloseSessionBegin;
        public virtual extern event IUDFDataBurnerEvents_OnCloseSessionEndEventHandler OnCloseSessionEnd;
        public virtual extern event IUDFDataBurnerEvents_OnBufferUnderrunEventHandler OnBufferUnderrun;
    }
}
