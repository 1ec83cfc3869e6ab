/*
 * Declares runtime-callable wrapper classes for a set of COM coclasses. Creating one with new
 * makes the runtime instantiate the COM object registered under that class's Guid, and the runtime
 * supplies every extern method body by forwarding the call through the matching member of an
 * implemented interface. No class here declares fields, so the wrappers carry no managed state of
 * their own. Arguments cross as automation types: strings as BSTR, bool as VARIANT_BOOL and
 * DateTime as DATE. A failing HRESULT from any call is thrown as a managed exception. Classes
 * listing ComSourceInterfaces also declare extern events, and the collection classes expose a
 * DispId -4 enumerator for foreach.
 */
namespace MisaFen.StarBurnX
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    /// <summary>
    /// TypeLibType 2 is TypeLibTypeFlags.FCanCreate. ClassInterfaceType.None means no automatic
    /// class interface is generated, so callers reach the object only through the listed
    /// interfaces. The ComSourceInterfaces string names the event source interface in that
    /// attribute's null-separated form, ended by a double null. Each extern member must keep a
    /// signature matching its interface member, because the runtime binds the call to that slot.
    /// The wrapper is released by the garbage collector unless Marshal.ReleaseComObject is called.
    /// </summary>
    [Guid("4FAF7CC2-0139-40B9-8AE1-7BC0624E5AD4"), TypeLibType((short) 2), ComSourceInterfaces("MisaFen.StarBurnX.IDataBurnerEvents\0\0"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class DataBurnerClass : IDataBurner2, DataBurner, IDataBurnerEvents_Event
    {
        /// <summary>
        /// TypeLibFunc 0x40 is TypeLibFuncFlags.FHidden, which hides the member from type-library
        /// browsers without changing how it is called. IntDetach, OnBeforeAddDirectory,
        /// IntIsTreeBuilt and OnEditLockedTree carry the same flag. The int is passed by value as a
        /// 32-bit integer with no conversion.
        /// </summary>
        [TypeLibFunc((short) 0x40), DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IntRemoveFromTree([In] int pVal);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x40)]
        public virtual extern void IntDetach([In] int pVal);
        /// <summary>
        /// DispId 0x34 is 52. UDFDataBurnerClass writes the same number in decimal, and
        /// DataFileClass and DataFolderClass use it too, so a late-bound Remove resolves alike on
        /// each of these tree types.
        /// </summary>
        [DispId(0x34), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove();
        /// <summary>
        /// The directory name is copied into a BSTR for the call and freed afterwards. The returned
        /// interface pointer is wrapped as a DataFolder, and a native object returned twice reuses
        /// one wrapper because the runtime caches wrappers by object identity.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DataFolder AddDirectory([In, MarshalAs(UnmanagedType.BStr)] string DirName);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDataFile AddFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DataFolder CreateFolder([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// The path goes in as a BSTR and the result comes back as an IDataFile pointer; a null
        /// native pointer becomes a null managed result.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDataFile GetFileObject([In, MarshalAs(UnmanagedType.BStr)] string objectPath);
        /// <summary>
        /// DispId 0x24 is 36. This method takes a second BSTR, DirNameOnMedia, next to the source
        /// name, whereas AddDirectory at DispId 8 takes only one. A null string crosses as a null
        /// BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x24)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DataFolder AddDirectoryEx([In, MarshalAs(UnmanagedType.BStr)] string DirName, [In, MarshalAs(UnmanagedType.BStr)] string DirNameOnMedia);
        /// <summary>
        /// DispId 0x25 is 37, one past AddDirectoryEx. The returned pointer is wrapped as
        /// IDataFile, the same way as AddFile's result.
        /// </summary>
        [DispId(0x25), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDataFile AddFileEx([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, MarshalAs(UnmanagedType.BStr)] string FileNameOnMedia);
        /// <summary>
        /// DispId 0x12 is 18. TestBurn crosses as VARIANT_BOOL, so true becomes -1 and false
        /// becomes 0. The three names cross as separate BSTRs. The call is synchronous: the caller
        /// waits until the native method returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)]
        public virtual extern void Burn([In] bool TestBurn, [In, MarshalAs(UnmanagedType.BStr)] string VolumeName, [In, MarshalAs(UnmanagedType.BStr)] string PublisherName, [In, MarshalAs(UnmanagedType.BStr)] string ApplicationName);
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Verify();
        /// <summary>
        /// This DispId is written in decimal while its neighbours are hex: 20 is 0x14, between
        /// Verify at 0x13 and Cancel at 0x15. It takes the same three name strings as Burn, with
        /// the target file name first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        public virtual extern void SaveImageFile([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, MarshalAs(UnmanagedType.BStr)] string VolumeName, [In, MarshalAs(UnmanagedType.BStr)] string PublisherName, [In, MarshalAs(UnmanagedType.BStr)] string ApplicationName);
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cancel();
        /// <summary>
        /// TrackNumber has no In attribute, but a by-value int only ever travels inward, so it
        /// behaves like the other int parameters.
        /// </summary>
        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ImportTrack(int TrackNumber);
        /// <summary>
        /// DispId 0x18 is 24, but the same member in UDFDataBurnerClass is numbered 26. Late-bound
        /// code must not carry DispIds from one class to the other.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x18), TypeLibFunc((short) 0x40)]
        public virtual extern void OnBeforeAddDirectory([In] int pVal, [In, MarshalAs(UnmanagedType.BStr)] string pDirName);
        /// <summary>
        /// The result arrives as VARIANT_BOOL and is converted, so zero reads as false and any
        /// other value as true. DispId 0x19 is 25 here and 27 in UDFDataBurnerClass.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x40), DispId(0x19)]
        public virtual extern bool IntIsTreeBuilt([In] int pKey);
        /// <summary>
        /// 0x1a is 26, which in UDFDataBurnerClass is the number of OnBeforeAddDirectory, not of
        /// this member.
        /// </summary>
        [DispId(0x1a), TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnEditLockedTree([In] int pKey);
        /// <summary>
        /// DispId 0x2b is 43. In UDFDataBurnerClass, ImportImage is 34 and 43 belongs to
        /// CorrectFileName, another case where equal names carry different numbers.
        /// </summary>
        [DispId(0x2b), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ImportImage([In, MarshalAs(UnmanagedType.BStr)] string ImageFileName);
        /// <summary>
        /// UDFDataBurnerClass declares no member at this DispId, 0x2c = 44, and has no SetNWA.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2c)]
        public virtual extern void SetNWA([In] int pVal);
        [DispId(0x2d), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnlockFileSystem();
        /// <summary>
        /// A DateTime is marshalled as an automation DATE, a double counting days from the OLE
        /// Automation epoch with the time of day as the fraction, so noon on the epoch day is 0.5.
        /// DateTime.Kind is not carried, so a local value and a UTC value with the same clock
        /// reading arrive identical.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x30)]
        public virtual extern void SetCustomFileDateTime([In] DateTime newDateVal);
        /// <summary>
        /// The name is only read here, unlike CorrectFileName below, which can rewrite it. isFolder
        /// lets one call check both entry kinds, and the verdict returns through VARIANT_BOOL.
        /// </summary>
        [DispId(0x31), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CheckFileName([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] bool isFolder);
        /// <summary>
        /// The BSTR is marked In and Out and passed by ref, so the marshaller sends the current
        /// string. It then replaces the caller's variable with whatever string the native side
        /// leaves, so read the variable back after the call. DispId 0x38 is 56.
        /// </summary>
        [DispId(0x38), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CorrectFileName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string FileName, [In] bool isFolder);

        /// <summary>
        /// These extern events bind to the matching events of IDataBurnerEvents_Event. Each has its
        /// own delegate type, so a handler must match that delegate's signature exactly.
        /// </summary>
        public virtual extern event IDataBurnerEvents_OnProgressEventHandler OnProgress;
        public virtual extern event IDataBurnerEvents_OnBufferEventHandler OnBuffer;
        public virtual extern event IDataBurnerEvents_OnNameCollisionEventHandler OnNameCollision;
        public virtual extern event IDataBurnerEvents_OnTestWriteDisabledEventHandler OnTestWriteDisabled;
        public virtual extern event IDataBurnerEvents_OnVerifyEventHandler OnVerify;
        public virtual extern event IDataBurnerEvents_OnCloseSessionBeginEventHandler OnCloseSessionBegin;
        public virtual extern event IDataBurnerEvents_OnCloseSessionEndEventHandler OnCloseSessionEnd;
        public virtual extern event IDataBurnerEvents_OnBufferUnderrunEventHandler OnBufferUnderrun;
        /// <summary>
        /// Nine events are declared here. UDFDataBurnerClass declares the first eight but not
        /// OnFileIgnored.
        /// </summary>
        public virtual extern event IDataBurnerEvents_OnFileIgnoredEventHandler OnFileIgnored;
    }

    /// <summary>
    /// Only the three tree-node members are declared here, at the same DispIds 6, 7 and 0x34 used
    /// by the burner and folder classes. Unlike the burner classes, it has no TypeLibType flag and
    /// no event source.
    /// </summary>
    [Guid("3B621B62-9EF3-46C0-A856-B620F0A36056"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class DataFileClass : IDataFile2, DataFile
    {
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x40)]
        public virtual extern void IntRemoveFromTree([In] int pVal);
        [TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        public virtual extern void IntDetach([In] int pVal);
        [DispId(0x34), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove();
    }

    /// <summary>
    /// This collection wrapper adds Clear and Remove to enumeration. It implements IEnumerable, so
    /// foreach works directly on it.
    /// </summary>
    [Guid("16741A21-280D-481A-BC57-F05E82C2A0F9"), ComImport, ClassInterface(ClassInterfaceType.None)]
    public class DataFilesClass : IDataFiles, DataFiles, IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler takes the native
        /// IEnumVARIANT and presents it as an IEnumerator, so each Current is an object the caller
        /// must cast to the element type.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// DispId 3 is the same number AudioTracksClass uses for its Clear.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        /// <summary>
        /// UnmanagedType.Struct on an object parameter means VARIANT, so the boxed value's runtime
        /// type picks the variant type: a boxed int goes as VT_I4, a string as VT_BSTR.
        /// AudioTracksClass.Remove instead takes a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030002)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);
    }

    /// <summary>
    /// This class carries the tree-editing members of DataBurnerClass with identical DispIds (6, 7,
    /// 0x34, 8, 9, 10, 12, 0x24, 0x25), so add, create and lookup calls keep their numbers whether
    /// made on the burner or on a folder. It has no burn, verify or event members.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("C3CBD658-4406-43D0-ACE3-EFC01AEDF63F")]
    public class DataFolderClass : IDataFolder, DataFolder
    {
        [TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern void IntRemoveFromTree([In] int pVal);
        [DispId(7), TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IntDetach([In] int pVal);
        [DispId(0x34), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DataFolder AddDirectory([In, MarshalAs(UnmanagedType.BStr)] string DirName);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDataFile AddFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DataFolder CreateFolder([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDataFile GetFileObject([In, MarshalAs(UnmanagedType.BStr)] string objectPath);
        [DispId(0x24), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DataFolder AddDirectoryEx([In, MarshalAs(UnmanagedType.BStr)] string DirName, [In, MarshalAs(UnmanagedType.BStr)] string DirNameOnMedia);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x25)]
        public virtual extern IDataFile AddFileEx([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, MarshalAs(UnmanagedType.BStr)] string FileNameOnMedia);
    }

    /// <summary>
    /// The class is creatable (TypeLibType 2), has no class interface and has one event source.
    /// Each of its four methods takes at most one argument.
    /// </summary>
    [TypeLibType((short) 2), ComSourceInterfaces("MisaFen.StarBurnX.IDiscEraserEvents\0\0"), ClassInterface(ClassInterfaceType.None), Guid("176FF4B4-BACF-49C6-896E-68390D429FA1"), ComImport]
    public class DiscEraserClass : IDiscEraser, DiscEraser, IDiscEraserEvents_Event
    {
        /// <summary>
        /// FullErase crosses as VARIANT_BOOL, true as -1 and false as 0, and the caller waits until
        /// the native call returns.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Erase([In] bool FullErase);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cancel();
        /// <summary>
        /// EraseLastSession and UncloseLastSession, at DispIds 9 and 10, take no arguments, so
        /// whatever they act on comes from state held by the native object.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EraseLastSession();
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UncloseLastSession();

        /// <summary>
        /// This is the only event on the class. Its delegate type is specific to this event
        /// interface, so a handler must match that signature rather than a burner's OnProgress
        /// signature.
        /// </summary>
        public virtual extern event IDiscEraserEvents_OnProgressEventHandler OnProgress;
    }

    /// <summary>
    /// Only Refresh, at DispId 6, is declared here, with no event source and no FCanCreate flag.
    /// </summary>
    [Guid("DE9B465F-0405-41B9-8C20-B6F0CACCC713"), ComImport, ClassInterface(ClassInterfaceType.None)]
    public class DiscInfoClass : IDiscInfo, DiscInfo
    {
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();
    }

    /// <summary>
    /// The five commands take no arguments and sit at DispIds 4, 5, 9, 10 and 12. Each is one
    /// synchronous COM call, and its failure surfaces as an exception.
    /// </summary>
    [Guid("F750BC9F-72CE-45C6-9D1F-BFEFB0765918"), ComImport, ClassInterface(ClassInterfaceType.None)]
    public class DriveClass : IDrive, Drive
    {
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Eject();
        /// <summary>
        /// LockTray and UnlockTray are separate calls with no managed bookkeeping, so nothing here
        /// undoes a lock if an exception interrupts the caller between them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern void LockTray();
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnlockTray();
        /// <summary>
        /// Refresh shares its name with DiscInfoClass, DriveInfoClass and the initializing class
        /// below, but not its number: it is 12 here, and 6, 14 and 3 there.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        public virtual extern void Refresh();
    }

    [Guid("996C8DFD-8CE6-43B2-9414-CB6132485363"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class DriveInfoClass : IDriveInfo, DriveInfo
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        public virtual extern void Refresh();
    }

    /// <summary>
    /// GetEnumerator is the single declared member, with the same DispId -4 marshalling as
    /// DataFilesClass.
    /// </summary>
    [Guid("7169A231-64EC-4702-98AB-05ABB6D882A9"), ComImport, ClassInterface(ClassInterfaceType.None)]
    public class DriveSpeedsClass : IDriveSpeeds, DriveSpeeds, IEnumerable
    {
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IEnumerator GetEnumerator();
    }

    /// <summary>
    /// This class has the same shape as DriveSpeedsClass: foreach over it yields objects that must
    /// be cast to the element type.
    /// </summary>
    [ComImport, Guid("B18F879A-A925-4F25-9520-46B1CC6FAA69"), ClassInterface(ClassInterfaceType.None)]
    public class DrivesClass : IDrives, Drives, IEnumerable
    {
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
        public virtual extern IEnumerator GetEnumerator();
    }

    /// <summary>
    /// The class is creatable, with one event source and three events.
    /// </summary>
    [Guid("1E5E3435-8F73-417E-A57D-293A0A3AFC94"), TypeLibType((short) 2), ComSourceInterfaces("MisaFen.StarBurnX.IGrabberEvents\0\0"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class GrabberClass : IGrabber, Grabber, IGrabberEvents_Event
    {
        /// <summary>
        /// The track number crosses as a 32-bit int and the file name as a BSTR. GrabTrackAsAudio
        /// at DispId 4 has the identical parameter list, so the two differ only in which native
        /// method is dispatched.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GrabTrackAsData([In] int nTrackNumber, [In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void GrabTrackAsAudio([In] int nTrackNumber, [In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Unlike the track methods, GrabDisc and GrabDVDVideoDisc (DispIds 5 and 11) take only the
        /// output file name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void GrabDisc([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cancel();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern void GrabDVDVideoDisc([In, MarshalAs(UnmanagedType.BStr)] string FileName);

        public virtual extern event IGrabberEvents_OnProgressEventHandler OnProgress;
        public virtual extern event IGrabberEvents_OnFileCompressingProgressEventHandler OnFileCompressingProgress;
        /// <summary>
        /// Among the classes here, OnBadBlockHit is declared only on this one.
        /// </summary>
        public virtual extern event IGrabberEvents_OnBadBlockHitEventHandler OnBadBlockHit;
    }

    /// <summary>
    /// Its attributes use full names and typed arguments: typeof(ISuperVideoCdBurnerEvents) and
    /// TypeLibTypeFlags.FCanCreate are equivalent to the string and (short) 2 forms used by
    /// DataBurnerClass. Cancel at 4 and Burn at 7 carry the same DispIds as in VideoCDBurnerClass.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("5C7AED05-A231-4EF8-92B9-1172BE5BE54A")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute(typeof(ISuperVideoCdBurnerEvents))]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    public class SuperVideoCdBurnerClass : ISuperVideoCdBurner, SuperVideoCdBurner, ISuperVideoCdBurnerEvents_Event {

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void Cancel();

        /// <summary>
        /// Burn here takes only TestBurn as VARIANT_BOOL; no names cross in this call.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void Burn([In()] bool TestBurn);

        public virtual extern event ISuperVideoCdBurnerEvents_OnProgressEventHandler OnProgress;
        public virtual extern event ISuperVideoCdBurnerEvents_OnBufferEventHandler OnBuffer;
        public virtual extern event ISuperVideoCdBurnerEvents_OnTestWriteDisabledEventHandler OnTestWriteDisabled;
    }

    /// <summary>
    /// The class is creatable and has no events. It adds version and driver queries alongside its
    /// initialization calls.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("B756C224-A1EA-44F8-95C1-9F726040C800")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    public class StarBurnXClass : IStarBurnX2, StarBurnX {

        /// <summary>
        /// The license string is sent unchanged as a BSTR; a null string crosses as a null BSTR.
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
        /// It takes the same license BSTR as Initialize plus a STARBURN_TRANSPORT value, which
        /// crosses as the enum's integer value.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern void InitializeEx([In()] [MarshalAs(UnmanagedType.BStr)] string license, [In()] STARBURN_TRANSPORT transport);

        /// <summary>
        /// Both bytes are out parameters, so callers may pass unassigned variables; the marshaller
        /// copies what the native side writes back into them. The bool result crosses as
        /// VARIANT_BOOL.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern bool CheckSPTDDriver(out byte majorVersion, out byte minorVersion);

        /// <summary>
        /// Four values come back through out parameters: two bytes, each limited to 0–255, and two
        /// 32-bit integers, all copied back after the native call returns.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void GetVersion(out byte majorVersion, out byte minorVersion, out int starBurnXBuildID, out int sdkBuildID);
    }

    [ComImportAttribute()]
    [GuidAttribute("AE860CE7-C15E-4B9C-BA5B-2EB38369E4AF")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class TracksClass : ITracks, Tracks, System.Collections.IEnumerable {

        /// <summary>
        /// The MarshalType text is split across string literals, which C# joins at compile time
        /// into one assembly-qualified type name.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f" +
            "11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// This class has the same shape as TracksClass: foreach yields untyped objects from the native
    /// enumerator.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("4EE12AA6-A781-490F-96DA-783969C58A1A")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class SessionsClass : ISessions, Sessions, System.Collections.IEnumerable {

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f" +
            "11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// This class mirrors SuperVideoCdBurnerClass member for member, with Cancel at 4, Burn at 7
    /// and the same three event names. It binds to a different Guid and to its own interfaces.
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
    /// Its DispIds are decimal and match DataBurnerClass up to Cancel (21 = 0x15), then diverge.
    /// ImportTrack is 24 here but 0x16 = 22 there, and CorrectFileName is 43 here but 0x38 = 56
    /// there, so DispIds must not be shared between the two classes. It also has no SetNWA and no
    /// OnFileIgnored.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("68E2A88C-EB6B-42BE-8979-9789B573CD1C")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute(typeof(IUDFDataBurnerEvents))]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    public class UDFDataBurnerClass : UDFDataBurner, IUDFDataBurner2, IUDFDataBurnerEvents_Event {

        /// <summary>
        /// TypeLibFuncFlags.FHidden written as an enum value equals the 0x40 used in
        /// DataBurnerClass.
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

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(36)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DataFolder AddDirectoryEx([In()] [MarshalAs(UnmanagedType.BStr)] string DirName, [In()] [MarshalAs(UnmanagedType.BStr)] string DirNameOnMedia);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(37)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDataFile AddFileEx([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] [MarshalAs(UnmanagedType.BStr)] string FileNameOnMedia);

        /// <summary>
        /// Only TestBurn and VolumeName cross, as VARIANT_BOOL and BSTR, against four arguments in
        /// DataBurnerClass.Burn, though both use DispId 18.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(18)]
        public virtual extern void Burn([In()] bool TestBurn, [In()] [MarshalAs(UnmanagedType.BStr)] string VolumeName);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(19)]
        public virtual extern void Verify();

        /// <summary>
        /// Likewise, only the file name and volume name cross, at DispId 20.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern void SaveImageFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] [MarshalAs(UnmanagedType.BStr)] string VolumeName);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(21)]
        public virtual extern void Cancel();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(24)]
        public virtual extern void ImportTrack(int TrackNumber);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(26)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void OnBeforeAddDirectory([In()] int pVal, [In()] [MarshalAs(UnmanagedType.BStr)] string pDirName);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(27)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern bool IntIsTreeBuilt([In()] int pKey);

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
        /// The DateTime goes through the same DATE conversion as in DataBurnerClass, but at DispId
        /// 41 instead of 0x30 = 48.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(41)]
        public virtual extern void SetCustomFileDateTime([In()] System.DateTime newDateVal);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(42)]
        public virtual extern bool CheckFileName([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] bool isFolder);

        /// <summary>
        /// The ref BSTR is marshalled both ways: after the call, the caller's variable holds the
        /// string the native side left.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(43)]
        public virtual extern void CorrectFileName([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string FileName, [In()] bool isFolder);

        /// <summary>
        /// Eight events are declared, the DataBurnerClass list without OnFileIgnored, each with a
        /// delegate type of its own.
        /// </summary>
        public virtual extern event IUDFDataBurnerEvents_OnProgressEventHandler OnProgress;
        public virtual extern event IUDFDataBurnerEvents_OnBufferEventHandler OnBuffer;
        public virtual extern event IUDFDataBurnerEvents_OnNameCollisionEventHandler OnNameCollision;
        public virtual extern event IUDFDataBurnerEvents_OnTestWriteDisabledEventHandler OnTestWriteDisabled;
        public virtual extern event IUDFDataBurnerEvents_OnVerifyEventHandler OnVerify;
        public virtual extern event IUDFDataBurnerEvents_OnCloseSessionBeginEventHandler OnCloseSessionBegin;
        public virtual extern event IUDFDataBurnerEvents_OnCloseSessionEndEventHandler OnCloseSessionEnd;
        public virtual extern event IUDFDataBurnerEvents_OnBufferUnderrunEventHandler OnBufferUnderrun;
    }

    /// <summary>
    /// The attributes are fully qualified with numeric casts. ClassInterface((short) 0) is
    /// ClassInterfaceType.None, TypeLibType((short) 2) is FCanCreate, and MethodImplOptions 4096 =
    /// 0x1000 is InternalCall, so these members bind exactly as the named forms elsewhere do.
    /// </summary>
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("MisaFen.StarBurnX.IImageBurnerEvents\0\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(((short)(0)))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("28DF9B49-991B-431C-ACA5-0FF4FADFF15F")]
    [System.Runtime.InteropServices.ComImport()]
    public class ImageBurnerClass : IImageBurner, ImageBurner, IImageBurnerEvents_Event {
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        public virtual extern void Burn([System.Runtime.InteropServices.InAttribute()] bool TestBurn);

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        public virtual extern void Cancel();

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        public virtual extern void Verify();

        /// <summary>
        /// Two flags are added to Burn's TestBurn, and each of the three bools crosses separately
        /// as VARIANT_BOOL. The DispId is 13, against 3 for Burn.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        public virtual extern void BurnEx([System.Runtime.InteropServices.InAttribute()] bool TestBurn, [System.Runtime.InteropServices.InAttribute()] bool IsMDSImage, [System.Runtime.InteropServices.InAttribute()] bool IsXA);

        /// <summary>
        /// Eight events are declared. OnPadding appears only here and in DVDVideoBurnerClass.
        /// </summary>
        public virtual extern event IImageBurnerEvents_OnProgressEventHandler OnProgress;
        public virtual extern event IImageBurnerEvents_OnBufferEventHandler OnBuffer;
        public virtual extern event IImageBurnerEvents_OnTestWriteDisabledEventHandler OnTestWriteDisabled;
        public virtual extern event IImageBurnerEvents_OnVerifyEventHandler OnVerify;
        public virtual extern event IImageBurnerEvents_OnPaddingEventHandler OnPadding;
        public virtual extern event IImageBurnerEvents_OnCloseSessionBeginEventHandler OnCloseSessionBegin;
        public virtual extern event IImageBurnerEvents_OnCloseSessionEndEventHandler OnCloseSessionEnd;
        public virtual extern event IImageBurnerEvents_OnBufferUnderrunEventHandler OnBufferUnderrun;
    }

    /// <summary>
    /// AddFile here returns an AudioTrack interface rather than the IDataFile the data burners
    /// return.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("MisaFen.StarBurnX.IAudioBurnerEvents\0\0"), Guid("86768E57-3BA7-4E97-856C-8189BF3BD05E"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class AudioBurnerClass : IAudioBurner, AudioBurner, IAudioBurnerEvents_Event {
        /// <summary>
        /// DispId 6 here is unrelated to the hidden IntRemoveFromTree at 6 on the data burners,
        /// since dispatch numbers are resolved per interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AudioTrack AddFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern void Burn([In] bool TestBurn);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern void Cancel();

        /// <summary>
        /// Seven events are declared. Among these classes, OnTrackWriteBegin is declared only here.
        /// </summary>
        public virtual extern event IAudioBurnerEvents_OnProgressEventHandler OnProgress;
        public virtual extern event IAudioBurnerEvents_OnBufferEventHandler OnBuffer;
        public virtual extern event IAudioBurnerEvents_OnTestWriteDisabledEventHandler OnTestWriteDisabled;
        public virtual extern event IAudioBurnerEvents_OnCloseSessionBeginEventHandler OnCloseSessionBegin;
        public virtual extern event IAudioBurnerEvents_OnCloseSessionEndEventHandler OnCloseSessionEnd;
        public virtual extern event IAudioBurnerEvents_OnBufferUnderrunEventHandler OnBufferUnderrun;
        public virtual extern event IAudioBurnerEvents_OnTrackWriteBeginEventHandler OnTrackWriteBegin;
    }

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("4B9FAB2D-BFD6-41AB-AC98-C9A3F0960277")]
    public class AudioTracksClass : IAudioTracks, AudioTracks, IEnumerable {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void Clear();

        /// <summary>
        /// Index is a by-value int here, whereas DataFilesClass.Remove takes a VARIANT, so this
        /// signature accepts only numeric indexes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void Remove([In] int Index);
    }

    /// <summary>
    /// The class is creatable, with one event source, and implements IDvdVideoBurner2.
    /// </summary>
    [ComImport()]
    [Guid("C773CF25-3487-484A-A839-29606137F191")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("MisaFen.StarBurnX.IDvdVideoBurnerEvents\0\0")]
    public class DVDVideoBurnerClass : IDvdVideoBurner2, DVDVideoBurner, IDvdVideoBurnerEvents_Event {
        /// <summary>
        /// The parameter shape matches DataBurnerClass.Burn (VARIANT_BOOL plus three BSTRs), but
        /// the DispId is 5 rather than 0x12 = 18.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void Burn([In()] bool TestBurn, [In()] [MarshalAs(UnmanagedType.BStr)] string VolumeName, [In()] [MarshalAs(UnmanagedType.BStr)] string PublisherName, [In()] [MarshalAs(UnmanagedType.BStr)] string ApplicationName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void Cancel();

        /// <summary>
        /// The Burn arguments repeat here with the output file name first, at DispId 12 where
        /// DataBurnerClass uses 20.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern void SaveImageFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] [MarshalAs(UnmanagedType.BStr)] string VolumeName, [In()] [MarshalAs(UnmanagedType.BStr)] string PublisherName, [In()] [MarshalAs(UnmanagedType.BStr)] string ApplicationName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        public virtual extern void Verify();

        /// <summary>
        /// Seven events are declared. Unlike ImageBurnerClass and AudioBurnerClass, there is no
        /// OnBufferUnderrun.
        /// </summary>
        public virtual extern event IDvdVideoBurnerEvents_OnProgressEventHandler OnProgress;
        public virtual extern event IDvdVideoBurnerEvents_OnBufferEventHandler OnBuffer;
        public virtual extern event IDvdVideoBurnerEvents_OnTestWriteDisabledEventHandler OnTestWriteDisabled;
        public virtual extern event IDvdVideoBurnerEvents_OnPaddingEventHandler OnPadding;
        public virtual extern event IDvdVideoBurnerEvents_OnCloseSessionBeginEventHandler OnCloseSessionBegin;
        public virtual extern event IDvdVideoBurnerEvents_OnCloseSessionEndEventHandler OnCloseSessionEnd;
        public virtual extern event IDvdVideoBurnerEvents_OnVerifyEventHandler OnVerify;
    }
}
