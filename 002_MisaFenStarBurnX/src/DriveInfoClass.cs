namespace MisaFen.StarBurnX {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// new DriveInfo() maps to DriveInfoClass; both share one GUID.
    /// </summary>
    [ComImport()]
    [CoClass(typeof(DriveInfoClass))]
    [Guid("996C8DFD-8CE6-43B2-9414-CB6132485363")]
    public interface DriveInfo : IDriveInfo {
    }

    [ComImport()]
    [Guid("996C8DFD-8CE6-43B2-9414-CB6132485363")]
    [ClassInterface(ClassInterfaceType.None)]
    public class DriveInfoClass : IDriveInfo, DriveInfo {
        /// <summary>
        /// DispId 14 must match the type library.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern void Refresh();
    }
}
