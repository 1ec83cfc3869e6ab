/*
 * new Drives() creates a DrivesClass collection through the CoClass attribute.
 */
namespace MisaFen.StarBurnX {
    using System;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// IEnumerable enables foreach; other members come from IDrives.
    /// </summary>
    [ComImport()]
    [CoClass(typeof(DrivesClass))]
    [Guid("B18F879A-A925-4F25-9520-46B1CC6FAA69")]
    public interface Drives : IDrives, IEnumerable {
    }

}
