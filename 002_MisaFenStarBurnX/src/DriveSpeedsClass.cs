namespace MisaFen.StarBurnX {
    using System;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// IEnumerable is included so that foreach works over the speeds collection.
    /// </summary>
    [ComImport()]
    [CoClass(typeof(DriveSpeedsClass))]
    [Guid("7169A231-64EC-4702-98AB-05ABB6D882A9")]
    public interface DriveSpeeds : IDriveSpeeds, IEnumerable {
    }

    [ComImport()]
    [Guid("7169A231-64EC-4702-98AB-05ABB6D882A9")]
    [ClassInterface(ClassInterfaceType.None)]
    public class DriveSpeedsClass : IDriveSpeeds, DriveSpeeds, IEnumerable {
        /// <summary>
        /// DispId -4 is the COM new-enum member; the custom marshaler converts IEnumVARIANT to
        /// IEnumerator and needs its exact assembly name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }
}
