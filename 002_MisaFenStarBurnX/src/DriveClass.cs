namespace MisaFen.StarBurnX {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// new Drive() maps to DriveClass; both share one GUID.
    /// </summary>
    [ComImport()]
    [CoClass(typeof(DriveClass))]
    [Guid("F750BC9F-72CE-45C6-9D1F-BFEFB0765918")]
    public interface Drive : IDrive {
    }

    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("F750BC9F-72CE-45C6-9D1F-BFEFB0765918")]
    public class DriveClass : IDrive, Drive {
        /// <summary>
        /// These tray methods take no arguments and return nothing, so any outcome is seen only
        /// through a returned failure.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void Load();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void Eject();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void LockTray();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void UnlockTray();

        /// <summary>
        /// Refresh uses DispId 12 here, while DiscInfo uses 6 and DriveInfo uses 14; DispIds are
        /// set per interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern void Refresh();
    }
}
