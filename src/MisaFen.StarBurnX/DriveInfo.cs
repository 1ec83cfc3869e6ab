/*
 * new DriveInfo() creates a DriveInfoClass object through the CoClass attribute.
 */
namespace MisaFen.StarBurnX {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Members come only from IDriveInfo.
    /// </summary>
    [ComImport()]
    [CoClass(typeof(DriveInfoClass))]
    [Guid("996C8DFD-8CE6-43B2-9414-CB6132485363")]
    public interface DriveInfo : IDriveInfo {
    }

}
