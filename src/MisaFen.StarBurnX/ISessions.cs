/*
 * Lets foreach walk the component's session collection: GetEnumerator is bound to DispId -4, the
 * standard new-enum member, and its result is turned into an IEnumerator. Sessions names the
 * creatable coclass.
 */
namespace MisaFen.StarBurnX
{
    using System;
    using System.Runtime.Versioning;
    using System.Runtime.InteropServices;
    using System.Collections;
    
    [ComImport()]
    [TypeLibType(4288)] // FDual | FNonExtensible | FDispatchable
    [Guid("9CAACAB0-6D9B-476C-88CE-5359DEC7CFBD")]
    public interface ISessions : System.Collections.IEnumerable
    {

        /// <summary>
        /// The custom marshaler converts the component's IEnumVARIANT into an IEnumerator;
        /// MarshalType is a full assembly-qualified name and must match exactly or the marshaler
        /// cannot load.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }

    [ComImport()]
    [CoClass(typeof(SessionsClass))]
    [Guid("4EE12AA6-A781-490F-96DA-783969C58A1A")]
    public interface Sessions : ISessions, System.Collections.IEnumerable
    {
    }
}
