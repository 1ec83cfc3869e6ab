namespace MisaFen.StarBurnX {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// new DataFolder() maps to DataFolderClass through CoClass; both share one GUID.
    /// </summary>
    [ComImport()]
    [CoClass(typeof(DataFolderClass))]
    [Guid("C3CBD658-4406-43D0-ACE3-EFC01AEDF63F")]
    public interface DataFolder : IDataFolder {
    }

    /// <summary>
    /// DataFolderClass exposes the same tree-building members, with the same DispIds, as
    /// DataBurnerClass.
    /// </summary>
    [ComImport()]
    [Guid("C3CBD658-4406-43D0-ACE3-EFC01AEDF63F")]
    [ClassInterface(ClassInterfaceType.None)]
    public class DataFolderClass : IDataFolder, DataFolder {
        /// <summary>
        /// Hidden members are still public; late binding depends on DispIds 6 and 7.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(6)]
        public virtual extern void IntRemoveFromTree([In()] int pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(7)]
        public virtual extern void IntDetach([In()] int pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(52)]
        public virtual extern void Remove();

        /// <summary>
        /// Returns a DataFolder interface, so one folder call can be chained to build nested
        /// folders.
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

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(36)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DataFolder AddDirectoryEx([In()] [MarshalAs(UnmanagedType.BStr)] string DirName, [In()] [MarshalAs(UnmanagedType.BStr)] string DirNameOnMedia);

        /// <summary>
        /// The second argument sets the name on the disc; the first is the source path.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(37)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDataFile AddFileEx([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] [MarshalAs(UnmanagedType.BStr)] string FileNameOnMedia);
    }
}
