namespace MisaFen.StarBurnX {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    

    /// <summary>
    /// new Grabber() maps to GrabberClass; both share one GUID.
    /// </summary>
    [ComImport()]
    [CoClass(typeof(GrabberClass))]
    [Guid("1E5E3435-8F73-417E-A57D-293A0A3AFC94")]
    public interface Grabber : IGrabber {
    }

    /// <summary>
    /// Grab events come through IGrabberEvents; the list ends with two null characters.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("MisaFen.StarBurnX.IGrabberEvents\0\0")]
    [Guid("1E5E3435-8F73-417E-A57D-293A0A3AFC94")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GrabberClass : IGrabber, Grabber, IGrabberEvents_Event {
        /// <summary>
        /// GrabTrackAsData and GrabTrackAsAudio take the same arguments, a track number and a
        /// target file path, and differ only in the output format.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void GrabTrackAsData([In()] int nTrackNumber, [In()] [MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void GrabTrackAsAudio([In()] int nTrackNumber, [In()] [MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void GrabDisc([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void Cancel();

        /// <summary>
        /// GrabDVDVideoDisc uses DispId 11, so the IDs are not consecutive after Cancel.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern void GrabDVDVideoDisc([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
    }
}
