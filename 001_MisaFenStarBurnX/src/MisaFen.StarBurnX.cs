namespace MisaFen.StarBurnX
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    /// <summary>
    /// The event source string lists interface names separated by a null and ends with a double
    /// null; editing it without keeping that layout stops event sinks from connecting.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("5C7AED05-A231-4EF8-92B9-1172BE5BE54A"), ComSourceInterfaces("MisaFen.StarBurnX.ISuperVideoCdBurnerEvents\0\0")]
    public class SuperVideoCdBurnerClass : ISuperVideoCdBurner, SuperVideoCdBurner, ISuperVideoCdBurnerEvents_Event
    {
        /// <summary>
        /// Extern members with InternalCall carry no body; the runtime forwards each call to the
        /// native component through the listed interfaces, so parameter order and types must match
        /// the type library exactly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        public virtual extern void Burn([In] bool TestBurn);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void Cancel();
    }

    [ComImport, Guid("AE860CE7-C15E-4B9C-BA5B-2EB38369E4AF"), ClassInterface(ClassInterfaceType.None)]
    public class TracksClass : ITracks, Tracks, IEnumerable
    {
        /// <summary>
        /// The runtime's enumerator marshaler turns the native IEnumVARIANT into an IEnumerator, so
        /// foreach over this collection works without manual COM enumeration; the full assembly
        /// name must match the CustomMarshalers assembly for .NET 4 or the call fails at run time.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IEnumerator GetEnumerator();
    }

    [ComImport, Guid("4019D36C-8251-4C2E-A287-CFAF19C2B548"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("MisaFen.StarBurnX.IVideoCdBurnerEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class VideoCDBurnerClass : IVideoCdBurner, VideoCDBurner, IVideoCdBurnerEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        public virtual extern void Burn([In] bool TestBurn);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cancel();
    }

    [ComImport, Guid("68E2A88C-EB6B-42BE-8979-9789B573CD1C"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("MisaFen.StarBurnX.IUDFDataBurnerEvents\0\0"), ClassInterface(ClassInterfaceType.None)]
    public class UDFDataBurnerClass : UDFDataBurner, IUDFDataBurner2, IUDFDataBurnerEvents_Event
    {
        /// <summary>
        /// Hidden members use raw integer keys and exist for the native side; they are not meant
        /// for callers building a disc tree.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void IntRemoveFromTree([In] int pVal);
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IntDetach([In] int pVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern DataFolder AddDirectory([MarshalAs(UnmanagedType.BStr), In] string DirName);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IDataFile AddFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern DataFolder CreateFolder([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IDataFile GetFileObject([MarshalAs(UnmanagedType.BStr), In] string objectPath);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern DataFolder AddDirectoryEx([MarshalAs(UnmanagedType.BStr), In] string DirName, [In, MarshalAs(UnmanagedType.BStr)] string DirNameOnMedia);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IDataFile AddFileEx([MarshalAs(UnmanagedType.BStr), In] string FileName, [MarshalAs(UnmanagedType.BStr), In] string FileNameOnMedia);
        /// <summary>
        /// VolumeName is the label written to the disc; when TestBurn is true the burn runs as a
        /// test.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Burn([In] bool TestBurn, [MarshalAs(UnmanagedType.BStr), In] string VolumeName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Verify();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveImageFile([MarshalAs(UnmanagedType.BStr), In] string FileName, [In, MarshalAs(UnmanagedType.BStr)] string VolumeName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cancel();
        /// <summary>
        /// TrackNumber is a plain int; a bad value is reported as
        /// STARBURN_ERR_INCORRECT_TRACK_NUMBER.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ImportTrack(int TrackNumber);
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnBeforeAddDirectory([In] int pVal, [In, MarshalAs(UnmanagedType.BStr)] string pDirName);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern bool IntIsTreeBuilt([In] int pKey);
        /// <summary>
        /// Hidden member called for edits on a locked tree; UnlockFileSystem is the public way to
        /// release that lock.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnEditLockedTree([In] int pKey);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ImportImage([MarshalAs(UnmanagedType.BStr), In] string ImageFileName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnlockFileSystem();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetCustomFileDateTime([In] DateTime newDateVal);
        /// <summary>
        /// The isFolder flag switches between the naming rules for folders and for files.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CheckFileName([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] bool isFolder);
        /// <summary>
        /// The name is passed by reference in both directions, so the corrected name replaces the
        /// caller's string on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CorrectFileName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string FileName, [In] bool isFolder);
    }

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("4EE12AA6-A781-490F-96DA-783969C58A1A")]
    public class SessionsClass : ISessions, Sessions, IEnumerable
    {
        /// <summary>
        /// Same marshaler as the track collection: DispId -4 is the standard COM new-enum member,
        /// and changing it breaks enumeration through IDispatch.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IEnumerator GetEnumerator();
    }

    [Guid("B756C224-A1EA-44F8-95C1-9F726040C800"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class StarBurnXClass : IStarBurnX2, StarBurnX
    {
        /// <summary>
        /// Initialize with the licence must run before the other objects are used; calls on an
        /// uninitialized component report STARBURN_ERR_COMPONENT_NOT_INITIALIZED, and a rejected
        /// licence reports STARBURN_ERR_INVALID_LICENSE.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void Initialize([MarshalAs(UnmanagedType.BStr), In] string license);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern void Uninitialize();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();
        /// <summary>
        /// Same as Initialize but chooses the device transport; an unavailable transport reports
        /// STARBURN_ERR_TRANSPORT_NOT_SUPPORTED.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern void InitializeEx([MarshalAs(UnmanagedType.BStr), In] string license, [In] STARBURN_TRANSPORT transport);
        /// <summary>
        /// Both version bytes are returned through out parameters alongside the boolean result.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CheckSPTDDriver(out byte majorVersion, out byte minorVersion);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetVersion(out byte majorVersion, out byte minorVersion, out int starBurnXBuildID, out int sdkBuildID);
    }

    /// <summary>
    /// These values are the native result codes and must not be renumbered; the decimal 670 equals
    /// 0x29e and lies in the same range as its neighbours. Zero means success, and 0x500 to 0x502
    /// are licence and initialization errors.
    /// </summary>
    public enum STARBURN_RESULT_CODES
    {
        STARBURN_ERR_CANCELED = 0x2ab,
        STARBURN_ERR_COMPONENT_NOT_INITIALIZED = 0x501,
        STARBURN_ERR_DEVICE_DISCONNECTED = 0x27d,
        STARBURN_ERR_DEVICE_FEATURE_NOT_SUPPORTED = 0x27f,
        STARBURN_ERR_DEVICE_NOT_READY = 0x27c,
        STARBURN_ERR_DEVICE_NOT_SPECIFIED = 0x27b,
        STARBURN_ERR_DEVICE_READ_ONLY = 0x27e,
        STARBURN_ERR_DEVICE_SHARING_VIOLATION = 0x2a9,
        STARBURN_ERR_DISC_FINALIZED = 0x287,
        STARBURN_ERR_DISC_IS_NOT_EMPTY = 0x288,
        STARBURN_ERR_DISC_NO_FREE_SPACE = 0x289,
        STARBURN_ERR_DISC_NOT_ERASED = 0x282,
        STARBURN_ERR_DISC_READ_ERROR = 0x28a,
        STARBURN_ERR_DISC_READ_ONLY = 0x281,
        STARBURN_ERR_DISC_TYPE_INCORRECT = 0x286,
        STARBURN_ERR_DVD_AUTHORIZE_FAILED = 0x2a4,
        STARBURN_ERR_DVD_CSS_FAILED = 0x2a5,
        STARBURN_ERR_DVD_TREE_FAILED = 0x29f,
        STARBURN_ERR_DVD_TREE_WRONG_STRUCTURE = 670,
        STARBURN_ERR_FILE_NAME_DUPLICATION = 0x290,
        STARBURN_ERR_FILE_NAME_INVALID = 0x293,
        STARBURN_ERR_FILE_NOT_FOUND = 0x291,
        STARBURN_ERR_FILE_NOT_SPECIFIED = 0x292,
        STARBURN_ERR_FILE_WRONG_SIZE = 0x294,
        STARBURN_ERR_FILE_WRONG_STATE = 0x295,
        STARBURN_ERR_FILE_WRONG_TYPE = 0x296,
        STARBURN_ERR_FS_FILE_CREATION = 0x298,
        STARBURN_ERR_FS_FILE_READ = 0x2a2,
        STARBURN_ERR_FS_FILE_SHARING_VIOLATION = 0x297,
        STARBURN_ERR_FS_FILE_WRITE = 0x299,
        STARBURN_ERR_INCORRECT_AUDIOSTREAM_SIZE = 0x29b,
        STARBURN_ERR_INCORRECT_FILE_SIZE = 0x29c,
        STARBURN_ERR_INCORRECT_IMAGE_STATE = 0x28b,
        STARBURN_ERR_INCORRECT_SPEED_VALUE = 0x28e,
        STARBURN_ERR_INCORRECT_TRACK_TYPE = 0x28d,
        STARBURN_ERR_INCORRECT_TRACK_NUMBER = 0x28c,
        STARBURN_ERR_INCORRECT_VALUE_RANGE = 0x277,
        STARBURN_ERR_INDEX_OUT_OF_RANGE = 0x279,
        STARBURN_ERR_INVALID_ARG_TYPE = 0x276,
        STARBURN_ERR_INVALID_LICENSE = 0x500,
        STARBURN_ERR_INVALID_PATH_PROVIDED = 0x2aa,
        STARBURN_ERR_NO_DATA = 0x2a0,
        STARBURN_ERR_NO_DISC_OR_DISC_UNKNOWN = 0x283,
        STARBURN_ERR_NOT_IMPLEMENTED = 0x2a3,
        STARBURN_ERR_OBJECT_IS_BUSY = 0x27a,
        STARBURN_ERR_OBJECT_NOT_INITIALIZED = 0x502,
        STARBURN_ERR_OUT_OF_MEMORY = 0x278,
        STARBURN_ERR_READMODE_NOT_SUPPORTED = 0x2a8,
        STARBURN_ERR_SDK_ERROR = 0x275,
        STARBURN_ERR_SYSTEM_ERROR = 0x255,
        STARBURN_ERR_TRACK_NOT_ADDED = 0x29d,
        STARBURN_ERR_TRANSPORT_NOT_SUPPORTED = 0x2a7,
        STARBURN_ERR_UNKNOWN_DISC_FILE_SYSTEM = 0x284,
        STARBURN_ERR_UNRECOVERABLE_BAD_BLOCK = 0x2a6,
        STARBURN_ERR_UNSUPPORTED_DISC_FILE_SYSTEM = 0x285,
        STARBURN_ERR_UNSUPPORTED_MEDIA_FILE = 0x29a,
        STARBURN_ERR_VERIFY_DISC_FAILED = 0x2a1,
        STARBURN_ERR_WRITEMODE_NOT_SUPPORTED = 0x280,
        STARBURN_ERR_WRONG_LBA_ADDRESS = 0x28f,
        STARBURN_OPERATION_SUCCEEDED = 0
    }

    /// <summary>
    /// Zero means formless; Form 1 and Form 2 apply only to Mode 2 tracks.
    /// </summary>
    public enum STARBURN_TRACK_MODE2_FORMS
    {
        STARBURN_TRACK_MODE2_FORM1 = 1,
        STARBURN_TRACK_MODE2_FORM2 = 2,
        STARBURN_TRACK_MODE2_FORMLESS = 0
    }

    /// <summary>
    /// Zero is undefined and is the default value of an uninitialized field of this type.
    /// </summary>
    public enum STARBURN_TRACK_MODE
    {
        STARBURN_TRACK_MODE1 = 1,
        STARBURN_TRACK_MODE2 = 2,
        STARBURN_TRACK_UNDEFINED = 0
    }

    /// <summary>
    /// SPTI is zero and is therefore the default of an uninitialized transport field.
    /// </summary>
    public enum STARBURN_TRANSPORT
    {
        STARBURN_TRANSPORT_SPTD = 1,
        STARBURN_TRANSPORT_SPTI = 0
    }

    /// <summary>
    /// The values run in order from 0 to 5 and follow the version order, so they can be compared by
    /// size; UNKNOWN is set far apart at 100 so it never sorts among real versions.
    /// </summary>
    public enum STARBURN_UDF_VERSION
    {
        STARBURN_UDF_VERSION_1_02 = 0,
        STARBURN_UDF_VERSION_1_50 = 1,
        STARBURN_UDF_VERSION_2_00 = 2,
        STARBURN_UDF_VERSION_2_01 = 3,
        STARBURN_UDF_VERSION_2_50 = 4,
        STARBURN_UDF_VERSION_2_60 = 5,
        STARBURN_UDF_VERSION_UNKNOWN = 100
    }

    /// <summary>
    /// Mode values are distinct bits (1, 2, 4, 8) apart from AUTO, which is zero and is therefore
    /// the default.
    /// </summary>
    public enum STARBURN_WRITE_MODE
    {
        STARBURN_WRITE_MODE_AUTO = 0,
        STARBURN_WRITE_MODE_DAO_16 = 4,
        STARBURN_WRITE_MODE_DAO_96 = 8,
        STARBURN_WRITE_MODE_SAO = 2,
        STARBURN_WRITE_MODE_TAO = 1
    }
}
