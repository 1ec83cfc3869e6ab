namespace MisaFen.StarBurnX {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// new DataBurner() creates a DataBurnerClass through the CoClass attribute; the shared GUID
    /// ties this interface and the class together.
    /// </summary>
    [ComImport()]
    [CoClass(typeof(DataBurnerClass))]
    [Guid("4FAF7CC2-0139-40B9-8AE1-7BC0624E5AD4")]
    public interface DataBurner : IDataBurner2 {
    }

    /// <summary>
    /// The burner raises events through IDataBurnerEvents; the two trailing null characters close
    /// the source interface list.
    /// </summary>
    [ComImport()]
    [Guid("4FAF7CC2-0139-40B9-8AE1-7BC0624E5AD4")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("MisaFen.StarBurnX.IDataBurnerEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    public class DataBurnerClass : IDataBurner2, DataBurner, IDataBurnerEvents_Event {
        /// <summary>
        /// Members marked FHidden stay out of type-library browsers, but they are still public and
        /// callable; their DispIds must stay as they are.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void IntRemoveFromTree([In()] int pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void IntDetach([In()] int pVal);

        /// <summary>
        /// DispId 52 is also used by Remove on the file and folder classes, so one late-bound call
        /// reaches every tree node.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(52)]
        public virtual extern void Remove();

        /// <summary>
        /// AddDirectory, AddFile, CreateFolder, GetFileObject and the Ex forms use the same DispIds
        /// (8, 9, 10, 12, 36, 37) as on DataFolderClass; keep the two lists in step.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DataFolder AddDirectory([In()] [MarshalAs(UnmanagedType.BStr)] string DirName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDataFile AddFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DataFolder CreateFolder([In()] [MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDataFile GetFileObject([In()] [MarshalAs(UnmanagedType.BStr)] string objectPath);

        /// <summary>
        /// The Ex form takes a second name that sets the name on the disc, apart from the source
        /// path.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(36)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DataFolder AddDirectoryEx([In()] [MarshalAs(UnmanagedType.BStr)] string DirName, [In()] [MarshalAs(UnmanagedType.BStr)] string DirNameOnMedia);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(37)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDataFile AddFileEx([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] [MarshalAs(UnmanagedType.BStr)] string FileNameOnMedia);

        /// <summary>
        /// The DispIds on this class are not consecutive; they follow the type library and must not
        /// be renumbered.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        public virtual extern void Burn([In()] bool TestBurn, [In()] [MarshalAs(UnmanagedType.BStr)] string VolumeName, [In()] [MarshalAs(UnmanagedType.BStr)] string PublisherName, [In()] [MarshalAs(UnmanagedType.BStr)] string ApplicationName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        public virtual extern void Verify();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern void SaveImageFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] [MarshalAs(UnmanagedType.BStr)] string VolumeName, [In()] [MarshalAs(UnmanagedType.BStr)] string PublisherName, [In()] [MarshalAs(UnmanagedType.BStr)] string ApplicationName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        public virtual extern void Cancel();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        public virtual extern void ImportTrack(int TrackNumber);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void OnBeforeAddDirectory([In()] int pVal, [In()] [MarshalAs(UnmanagedType.BStr)] string pDirName);

        /// <summary>
        /// The int key is passed by value, as an interop int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(25)]
        public virtual extern bool IntIsTreeBuilt([In()] int pKey);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(26)]
        public virtual extern void OnEditLockedTree([In()] int pKey);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(43)]
        public virtual extern void ImportImage([In()] [MarshalAs(UnmanagedType.BStr)] string ImageFileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(44)]
        public virtual extern void SetNWA([In()] int pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(45)]
        public virtual extern void UnlockFileSystem();

        /// <summary>
        /// The managed DateTime is marshaled with the interop default for dates.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(48)]
        public virtual extern void SetCustomFileDateTime([In()] DateTime newDateVal);

        /// <summary>
        /// Returns bool; isFolder chooses between the folder and file name rules.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(49)]
        public virtual extern bool CheckFileName([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] bool isFolder);

        /// <summary>
        /// FileName is passed in and out by ref, so the corrected name replaces the caller's
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(56)]
        public virtual extern void CorrectFileName([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string FileName, [In()] bool isFolder);
    }
}
