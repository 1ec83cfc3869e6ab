namespace MisaFen.StarBurnX
{
    using System;
    using System.Runtime.Versioning;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Inherits the folder members. Those marked hidden are engine-internal callbacks that take raw
    /// integer keys, not objects.
    /// </summary>
    [ComImport()]
    [TypeLibType(4288)] // FDual | FNonExtensible | FDispatchable
    [Guid("54968228-12CC-4BB6-993F-5DF90FB8CE24")]
    public interface IUDFDataBurner : IDataFolder
    {
        
        [TypeLibFunc(64)] // FHidden
        [DispId(6)]
        void IntRemoveFromTree([In()] int pVal);
        
        [TypeLibFunc(64)] // FHidden
        [DispId(7)]
        void IntDetach([In()] int pVal);
        
        [DispId(52)]
        void Remove();
        
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DataFolder AddDirectory([In()] [MarshalAs(UnmanagedType.BStr)] string DirName);
        
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDataFile AddFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DataFolder CreateFolder([In()] [MarshalAs(UnmanagedType.BStr)] string Name);
        
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDataFile GetFileObject([In()] [MarshalAs(UnmanagedType.BStr)] string objectPath);
        
        /// <summary>
        /// The Ex variant adds a name to use on the disc, separate from the source path.
        /// </summary>
        [DispId(36)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DataFolder AddDirectoryEx([In()] [MarshalAs(UnmanagedType.BStr)] string DirName, [In()] [MarshalAs(UnmanagedType.BStr)] string DirNameOnMedia);
        
        /// <summary>
        /// The Ex variant adds a name to use on the disc, separate from the source path.
        /// </summary>
        [DispId(37)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDataFile AddFileEx([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] [MarshalAs(UnmanagedType.BStr)] string FileNameOnMedia);
        
        /// <summary>
        /// VolumeName is the label written to the disc. SaveImageFile takes the same label when
        /// producing an image file instead of burning.
        /// </summary>
        [DispId(18)]
        void Burn([In()] bool TestBurn, [In()] [MarshalAs(UnmanagedType.BStr)] string VolumeName);
        
        [DispId(19)]
        void Verify();
        
        [DispId(20)]
        void SaveImageFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] [MarshalAs(UnmanagedType.BStr)] string VolumeName);
        
        [DispId(21)]
        void Cancel();
        
        /// <summary>
        /// Brings the contents of an existing track into the tree, selected by track number.
        /// </summary>
        [DispId(24)]
        void ImportTrack(int TrackNumber);
        
        [TypeLibFunc(64)] // FHidden
        [DispId(26)]
        void OnBeforeAddDirectory([In()] int pVal, [In()] [MarshalAs(UnmanagedType.BStr)] string pDirName);
        
        [TypeLibFunc(64)] // FHidden
        [DispId(27)]
        bool IntIsTreeBuilt([In()] int pKey);
        
        [TypeLibFunc(64)] // FHidden
        [DispId(28)]
        void OnEditLockedTree([In()] int pKey);
    }
}
