namespace MisaFen.StarBurnX {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// new DiscEraser() creates DiscEraserClass through CoClass; both use one GUID.
    /// </summary>
    [ComImport()]
    [CoClass(typeof(DiscEraserClass))]
    [Guid("176FF4B4-BACF-49C6-896E-68390D429FA1")]
    public interface DiscEraser : IDiscEraser {
    }

    /// <summary>
    /// Erase events come through IDiscEraserEvents; the list ends with two null characters.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("MisaFen.StarBurnX.IDiscEraserEvents\0\0")]
    [Guid("176FF4B4-BACF-49C6-896E-68390D429FA1")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DiscEraserClass : IDiscEraser, DiscEraser, IDiscEraserEvents_Event {
        /// <summary>
        /// FullErase chooses between the full and quick erase modes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void Erase([In()] bool FullErase);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void Cancel();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void EraseLastSession();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void UncloseLastSession();
    }
}
