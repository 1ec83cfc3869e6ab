/*
 * new DataFiles() creates a DataFilesClass collection through the CoClass attribute.
 */
namespace MisaFen.StarBurnX {
    using System;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    

    /// <summary>
    /// IEnumerable enables foreach; other members come from IDataFiles.
    /// </summary>
    [ComImport()]
    [CoClass(typeof(DataFilesClass))]
    [Guid("16741A21-280D-481A-BC57-F05E82C2A0F9")]
    public interface DataFiles : IDataFiles, IEnumerable {
    }

}
