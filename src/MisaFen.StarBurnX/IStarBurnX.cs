/*
 * Declares the component's top-level entry point: IStarBurnX carries Initialize, Uninitialize and
 * Refresh. IStarBurnX2 adds transport selection, a driver check and version queries, and StarBurnX
 * is the creatable type built on IStarBurnX2.
 */
namespace MisaFen.StarBurnX
{
    using System;
    using System.Runtime.Versioning;
    using System.Runtime.InteropServices;
    
    [ComImport()]
    [TypeLibType(4288)] // FDual | FNonExtensible | FDispatchable
    [Guid("9A7FED2D-C4DB-4A40-B1EA-4B8301CA3242")]
    public interface IStarBurnX
    {
        
        [DispId(1)]
        void Initialize([In()] [MarshalAs(UnmanagedType.BStr)] string license);
        
        [DispId(2)]
        void Uninitialize();
        
        [DispId(3)]
        void Refresh();
    }
    
    [ComImport()]
    [TypeLibType(4288)] // FDual | FNonExtensible | FDispatchable
    [Guid("1B49F136-B054-431A-BEA5-025271874B33")]
    public interface IStarBurnX2 : IStarBurnX
    {

        /// <summary>
        /// COM interop does not merge an inherited interface's vtable into a derived one, so the
        /// three base methods are redeclared with new, first, in the same order and with the same
        /// DispIds; InitializeEx and the two query methods then take the following slots.
        /// </summary>
        [DispId(1)]
        new void Initialize([In()] [MarshalAs(UnmanagedType.BStr)] string license);
        
        [DispId(2)]
        new void Uninitialize();
        
        [DispId(3)]
        new void Refresh();
        
        [DispId(8)]
        void InitializeEx([In()] [MarshalAs(UnmanagedType.BStr)] string license, [In()] STARBURN_TRANSPORT transport);
        
        [DispId(9)]
        bool CheckSPTDDriver(out byte majorVersion, out byte minorVersion);
        
        /// <summary>
        /// All four values are out parameters filled by the component; nothing is read from them on
        /// entry.
        /// </summary>
        [DispId(10)]
        void GetVersion(out byte majorVersion, out byte minorVersion, out int starBurnXBuildID, out int sdkBuildID);
    }
    
    /// <summary>
    /// new StarBurnX() creates a StarBurnXClass through the CoClass attribute; both carry the
    /// class's GUID.
    /// </summary>
    [ComImport()]
    [CoClass(typeof(StarBurnXClass))]
    [Guid("B756C224-A1EA-44F8-95C1-9F726040C800")]
    public interface StarBurnX : IStarBurnX2
    {
    }
}
