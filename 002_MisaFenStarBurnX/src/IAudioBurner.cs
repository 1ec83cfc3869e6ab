namespace MisaFen.StarBurnX {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// The interface IAudioBurner.
    /// </summary>
    [ComImport()]
    [Guid("CC675E89-B5BA-4E98-AF11-6A6CDE0C91A8")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IAudioBurner : ICdText {
        /// <summary>
        /// The IAudioBurner.AddFile method.
        /// </summary>
        /// <param name="FileName">An input parameter of type string.
        ///  </param>
        /// <returns>
        /// A return value of type MisaFen.StarBurnX.AudioTrack.
        /// </returns>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(6)]
        AudioTrack AddFile([In()][MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// The IAudioBurner.Burn method.
        /// </summary>
        /// <param name="TestBurn">An input parameter of type bool.
        ///  </param>
        [DispId(8)]
        void Burn([In()] bool TestBurn);
        
        /// <summary>
        /// The IAudioBurner.Cancel method.
        /// </summary>
        [DispId(9)]
        void Cancel();
    }
}
