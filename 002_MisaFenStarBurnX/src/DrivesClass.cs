namespace MisaFen.StarBurnX {
    using System;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// IEnumerable is included so that foreach works over the drive collection.
    /// </summary>
    [ComImport()]
    [CoClass(typeof(DrivesClass))]
    [Guid("B18F879A-A925-4F25-9520-46B1CC6FAA69")]
    public interface Drives : IDrives, IEnumerable {
    }

    [ComImport()]
    [Guid("B18F879A-A925-4F25-9520-46B1CC6FAA69")]
    [ClassInterface(ClassInterfaceType.None)]
    public class DrivesClass : IDrives, Drives, IEnumerable {
        /// <summary>
        /// DispId -4 is the COM new-enum member; the marshaler type string must name the
        /// CustomMarshalers assembly exactly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }
}
