namespace MisaFen.StarBurnX
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// A recorder drive and its tray.
    /// </summary>
    [ComImport()]
    [TypeLibType(4288)] // FDual | FNonExtensible | FDispatchable
    [Guid("EA200535-CA07-4372-83D9-A481CB23DDBC")]
    public interface IDrive
    {
        
        [DispId(4)]
        void Load();
        
        [DispId(5)]
        void Eject();
        
        [DispId(9)]
        void LockTray();
        
        [DispId(10)]
        void UnlockTray();
        
        [DispId(12)]
        void Refresh();
    }
    
    /// <summary>
    /// What the drive reports about itself; Refresh reads it again.
    /// </summary>
    [ComImport()]
    [TypeLibType(4288)] // FDual | FNonExtensible | FDispatchable
    [Guid("FB1A45F8-31CE-42C0-BFA0-E7596E5C12CE")]
    public interface IDriveInfo
    {
        
        [DispId(14)]
        void Refresh();
    }
    
    /// <summary>
    /// What the drive reports about the disc in it; Refresh reads it again.
    /// </summary>
    [ComImport()]
    [TypeLibType(4288)] // FDual | FNonExtensible | FDispatchable
    [Guid("A358D124-9A6D-4D5A-A740-91966BA113A8")]
    public interface IDiscInfo
    {
        
        [DispId(6)]
        void Refresh();
    }
    
    /// <summary>
    /// Enumerable collection of the speeds a drive offers.
    /// </summary>
    [ComImport()]
    [TypeLibType(4288)] // FDual | FNonExtensible | FDispatchable
    [Guid("1E55011D-C021-4459-87C7-69C680283A8D")]
    public interface IDriveSpeeds : IEnumerable
    {
        
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Enumerable collection of the drives found.
    /// </summary>
    [ComImport()]
    [TypeLibType(4288)] // FDual | FNonExtensible | FDispatchable
    [Guid("8E74D0B0-64A1-4F97-B2B9-E20CF1510FC8")]
    public interface IDrives : IEnumerable
    {
        
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }
}
