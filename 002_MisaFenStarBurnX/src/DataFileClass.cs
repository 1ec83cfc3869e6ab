namespace MisaFen.StarBurnX {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    

    /// <summary>
    /// new DataFile() maps to DataFileClass through CoClass; both use the same GUID.
    /// </summary>
    [ComImport()]
    [CoClass(typeof(DataFileClass))]
    [Guid("3B621B62-9EF3-46C0-A856-B620F0A36056")]
    public interface DataFile : IDataFile2 {
    }

    /// <summary>
    /// This class has no FCanCreate flag and no event source.
    /// </summary>
    [ComImport()]
    [Guid("3B621B62-9EF3-46C0-A856-B620F0A36056")]
    [ClassInterface(ClassInterfaceType.None)]
    public class DataFileClass : IDataFile2, DataFile {
        /// <summary>
        /// IntRemoveFromTree, IntDetach and Remove use the same DispIds (6, 7, 52) as the burner
        /// and folder classes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void IntRemoveFromTree([In()] int pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void IntDetach([In()] int pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(52)]
        public virtual extern void Remove();
    }
}
