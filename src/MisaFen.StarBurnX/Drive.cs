/*
 * new Drive() creates a DriveClass object through the CoClass attribute.
 */
namespace MisaFen.StarBurnX {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Members come only from IDrive.
    /// </summary>
    [ComImport()]
    [CoClass(typeof(DriveClass))]
    [Guid("F750BC9F-72CE-45C6-9D1F-BFEFB0765918")]
    public interface Drive : IDrive {
    }

}
