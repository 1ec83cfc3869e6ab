namespace MisaFen.StarBurnX {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    

    /// <summary>
    /// The CoClass attribute lets callers write new DVDVideoBurner(), which creates a
    /// DVDVideoBurnerClass; this interface and the class share one GUID, so neither GUID may change
    /// alone.
    /// </summary>
    [ComImport()]
    [CoClass(typeof(DVDVideoBurnerClass))]
    [Guid("C773CF25-3487-484A-A839-29606137F191")]
    public interface DVDVideoBurner : IDvdVideoBurner2 {
    }

    /// <summary>
    /// The ComSourceInterfaces string ends in two null characters, which ends the list of event
    /// interfaces; keep them when editing the name.
    /// </summary>
    [ComImport()]
    [Guid("C773CF25-3487-484A-A839-29606137F191")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("MisaFen.StarBurnX.IDvdVideoBurnerEvents\0\0")]
    public class DVDVideoBurnerClass : IDvdVideoBurner2, DVDVideoBurner, IDvdVideoBurnerEvents_Event {
        /// <summary>
        /// DispId values must match the component's type library, because late-bound callers
        /// dispatch by number and not by name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void Burn([In()] bool TestBurn, [In()] [MarshalAs(UnmanagedType.BStr)] string VolumeName, [In()] [MarshalAs(UnmanagedType.BStr)] string PublisherName, [In()] [MarshalAs(UnmanagedType.BStr)] string ApplicationName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void Cancel();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern void SaveImageFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] [MarshalAs(UnmanagedType.BStr)] string VolumeName, [In()] [MarshalAs(UnmanagedType.BStr)] string PublisherName, [In()] [MarshalAs(UnmanagedType.BStr)] string ApplicationName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        public virtual extern void Verify();

        public virtual extern event IDvdVideoBurnerEvents_OnProgressEventHandler OnProgress;
        public virtual extern event IDvdVideoBurnerEvents_OnBufferEventHandler OnBuffer;
        public virtual extern event IDvdVideoBurnerEvents_OnTestWriteDisabledEventHandler OnTestWriteDisabled;
        public virtual extern event IDvdVideoBurnerEvents_OnPaddingEventHandler OnPadding;
        public virtual extern event IDvdVideoBurnerEvents_OnCloseSessionBeginEventHandler OnCloseSessionBegin;
        public virtual extern event IDvdVideoBurnerEvents_OnCloseSessionEndEventHandler OnCloseSessionEnd;
        public virtual extern event IDvdVideoBurnerEvents_OnVerifyEventHandler OnVerify;
    }
}
