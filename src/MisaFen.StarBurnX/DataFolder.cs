/*
 * new DataFolder() creates a DataFolderClass object through the CoClass attribute.
 */
namespace MisaFen.StarBurnX {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Members come only from IDataFolder.
    /// </summary>
    [ComImport()]
    [CoClass(typeof(DataFolderClass))]
    [Guid("C3CBD658-4406-43D0-ACE3-EFC01AEDF63F")]
    public interface DataFolder : IDataFolder {
    }

}
