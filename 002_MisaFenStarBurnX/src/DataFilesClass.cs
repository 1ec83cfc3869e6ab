namespace MisaFen.StarBurnX {
    using System;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    

    /// <summary>
    /// IEnumerable is included so that foreach works on the COM collection.
    /// </summary>
    [ComImport()]
    [CoClass(typeof(DataFilesClass))]
    [Guid("16741A21-280D-481A-BC57-F05E82C2A0F9")]
    public interface DataFiles : IDataFiles, IEnumerable {
    }

    /// <summary>
    /// No FCanCreate flag is set on this class.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("16741A21-280D-481A-BC57-F05E82C2A0F9")]
    public class DataFilesClass : IDataFiles, DataFiles, IEnumerable {
        /// <summary>
        /// DispId -4 is the standard COM new-enum member. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator; the strong name of its assembly must match exactly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void Clear();

        /// <summary>
        /// Index is marshaled as a VARIANT, so the component receives whatever value type the
        /// caller passes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809346)]
        public virtual extern void Remove([In()] [MarshalAs(UnmanagedType.Struct)] object Index);
    }
}
