namespace MisaFen.StarBurnX
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// A file in the data tree, as AddFile, AddFileEx and GetFileObject hand it back.
    /// </summary>
    [ComImport()]
    [TypeLibType(4288)] // FDual | FNonExtensible | FDispatchable
    [Guid("BFF5E2C2-54C0-4F30-85BF-255E7508C6E7")]
    public interface IDataFile
    {
        
        [TypeLibFunc(64)] // FHidden
        [DispId(6)]
        void IntRemoveFromTree([In()] int pVal);
        
        [TypeLibFunc(64)] // FHidden
        [DispId(7)]
        void IntDetach([In()] int pVal);
        
        /// <summary>
        /// Takes the file out of the tree it was added to.
        /// </summary>
        [DispId(52)]
        void Remove();
    }
    
    /// <summary>
    /// Repeats the IDataFile slots first, in vtable order.
    /// </summary>
    [ComImport()]
    [TypeLibType(4288)] // FDual | FNonExtensible | FDispatchable
    [Guid("DF4532B5-DBC8-4308-8D91-FBFA83A81A92")]
    public interface IDataFile2 : IDataFile
    {
        
        [TypeLibFunc(64)] // FHidden
        [DispId(6)]
        new void IntRemoveFromTree([In()] int pVal);
        
        [TypeLibFunc(64)] // FHidden
        [DispId(7)]
        new void IntDetach([In()] int pVal);
        
        [DispId(52)]
        new void Remove();
    }
    
    /// <summary>
    /// A folder of the data tree. The data and UDF burners start with these same nine slots.
    /// </summary>
    [ComImport()]
    [TypeLibType(4288)] // FDual | FNonExtensible | FDispatchable
    [Guid("656E9F2B-A394-488B-9EA9-B6FB48D0920B")]
    public interface IDataFolder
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
        
        [DispId(36)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DataFolder AddDirectoryEx([In()] [MarshalAs(UnmanagedType.BStr)] string DirName, [In()] [MarshalAs(UnmanagedType.BStr)] string DirNameOnMedia);
        
        [DispId(37)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDataFile AddFileEx([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] [MarshalAs(UnmanagedType.BStr)] string FileNameOnMedia);
    }
    
    /// <summary>
    /// Collection of data files. foreach works through the COM enumerator behind DispId -4.
    /// </summary>
    [ComImport()]
    [TypeLibType(4288)] // FDual | FNonExtensible | FDispatchable
    [Guid("0EE71AFE-5595-4757-B4F7-3E371C10F5F6")]
    public interface IDataFiles : IEnumerable
    {
        
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        
        [DispId(3)]
        void Clear();
        
        /// <summary>
        /// Index is a VARIANT: a position or a name.
        /// </summary>
        [DispId(1610809346)]
        void Remove([In()] [MarshalAs(UnmanagedType.Struct)] object Index);
    }
}
