/*
 * new DriveSpeeds() creates a DriveSpeedsClass collection through the CoClass attribute.
 */
namespace MisaFen.StarBurnX {
    using System;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// IEnumerable enables foreach; all other members come from IDriveSpeeds.
    /// </summary>
    [ComImport()]
    [CoClass(typeof(DriveSpeedsClass))]
    [Guid("7169A231-64EC-4702-98AB-05ABB6D882A9")]
    public interface DriveSpeeds : IDriveSpeeds, IEnumerable {
    }

}
