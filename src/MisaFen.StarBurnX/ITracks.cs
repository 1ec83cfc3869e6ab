/*
 * Lets foreach walk the component's track collection in the same way as the session collection:
 * GetEnumerator is bound to DispId -4, and the custom marshaler converts its result to
 * IEnumerator. Tracks names the creatable coclass.
 */
namespace MisaFen.StarBurnX
{
    using System;
    using System.Runtime.Versioning;
    using System.Runtime.InteropServices;
    using System.Collections;
    
    [ComImport()]
    [TypeLibType(4288)] // FDual | FNonExtensible | FDispatchable
    [Guid("9D2BEF4C-D90B-4172-90AF-A7A31890434F")]
    public interface ITracks : System.Collections.IEnumerable
    {

        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }

    [ComImport()]
    [CoClass(typeof(TracksClass))]
    [Guid("AE860CE7-C15E-4B9C-BA5B-2EB38369E4AF")]
    public interface Tracks : ITracks, System.Collections.IEnumerable
    {
    }
}
