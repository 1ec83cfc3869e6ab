/*
 * new DataFile() creates a DataFileClass object through the CoClass attribute.
 */
namespace MisaFen.StarBurnX {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    

    /// <summary>
    /// All members come from IDataFile2.
    /// </summary>
    [ComImport()]
    [CoClass(typeof(DataFileClass))]
    [Guid("3B621B62-9EF3-46C0-A856-B620F0A36056")]
    public interface DataFile : IDataFile2 {
    }

}
