namespace MisaFen.StarBurnX {
    using System;
    using System.Collections;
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
    
    /// <summary>
    /// The CD-Text base of IAudioBurner. These files call none of its members.
    /// </summary>
    [ComImport()]
    [Guid("FC946A11-D096-4829-BEF4-47FF05914A37")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface ICdText {
    }
    
    /// <summary>
    /// An audio track added by IAudioBurner.AddFile. No coclass of its own is declared.
    /// </summary>
    [ComImport()]
    [Guid("BF90BA0D-E20F-4EEE-85DA-8512490B379D")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface AudioTrack {
    }
    
    /// <summary>
    /// Collection of audio tracks. foreach works through the COM enumerator behind DispId -4.
    /// </summary>
    [ComImport()]
    [Guid("A89ECF12-2E74-47FA-8021-8880C4B54BBF")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IAudioTracks : IEnumerable {
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        
        [DispId(3)]
        void Clear();
        
        [DispId(4)]
        void Remove([In()] int Index);
    }
    
    /// <summary>
    /// new AudioBurner() creates an AudioBurnerClass through the CoClass attribute; both carry the
    /// class's GUID.
    /// </summary>
    [ComImport()]
    [CoClass(typeof(AudioBurnerClass))]
    [Guid("86768E57-3BA7-4E97-856C-8189BF3BD05E")]
    public interface AudioBurner : IAudioBurner {
    }
    
    [ComImport()]
    [CoClass(typeof(AudioTracksClass))]
    [Guid("4B9FAB2D-BFD6-41AB-AC98-C9A3F0960277")]
    public interface AudioTracks : IAudioTracks, IEnumerable {
    }
    
    /// <summary>
    /// Events of an audio burn. OnTrackWriteBegin gives the number of the track about to be written.
    /// </summary>
    [ComImport()]
    [TypeLibType(4096)] // FDispatchable
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("03B5E947-F597-4AF2-82B8-7B311F225EE3")]
    public interface IAudioBurnerEvents {
        
        [PreserveSig()]
        [DispId(1)]
        void OnProgress([In()] int Elapsed, [In()] int Remaining);
        
        [PreserveSig()]
        [DispId(2)]
        void OnBuffer([In()] int FilledBuffer);
        
        [PreserveSig()]
        [DispId(3)]
        void OnTestWriteDisabled([In()] [Out()] ref bool Cancel);
        
        [PreserveSig()]
        [DispId(4)]
        void OnCloseSessionBegin();
        
        [PreserveSig()]
        [DispId(5)]
        void OnCloseSessionEnd();
        
        [PreserveSig()]
        [DispId(6)]
        void OnBufferUnderrun();
        
        [PreserveSig()]
        [DispId(7)]
        void OnTrackWriteBegin([In()] int TrackNumber);
    }
    
    [ComVisible(false)]
    public delegate void IAudioBurnerEvents_OnProgressEventHandler([In()] int Elapsed, [In()] int Remaining);
    
    [ComVisible(false)]
    public delegate void IAudioBurnerEvents_OnBufferEventHandler([In()] int FilledBuffer);
    
    [ComVisible(false)]
    public delegate void IAudioBurnerEvents_OnTestWriteDisabledEventHandler([In()] [Out()] ref bool Cancel);
    
    [ComVisible(false)]
    public delegate void IAudioBurnerEvents_OnCloseSessionBeginEventHandler();
    
    [ComVisible(false)]
    public delegate void IAudioBurnerEvents_OnCloseSessionEndEventHandler();
    
    [ComVisible(false)]
    public delegate void IAudioBurnerEvents_OnBufferUnderrunEventHandler();
    
    [ComVisible(false)]
    public delegate void IAudioBurnerEvents_OnTrackWriteBeginEventHandler([In()] int TrackNumber);
    
    /// <summary>
    /// The runtime creates the provider named here when a handler is added on the coclass.
    /// </summary>
    [ComEventInterface(typeof(IAudioBurnerEvents), typeof(IAudioBurnerEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(16)] // FHidden
    public interface IAudioBurnerEvents_Event {
        event IAudioBurnerEvents_OnProgressEventHandler OnProgress;
        event IAudioBurnerEvents_OnBufferEventHandler OnBuffer;
        event IAudioBurnerEvents_OnTestWriteDisabledEventHandler OnTestWriteDisabled;
        event IAudioBurnerEvents_OnCloseSessionBeginEventHandler OnCloseSessionBegin;
        event IAudioBurnerEvents_OnCloseSessionEndEventHandler OnCloseSessionEnd;
        event IAudioBurnerEvents_OnBufferUnderrunEventHandler OnBufferUnderrun;
        event IAudioBurnerEvents_OnTrackWriteBeginEventHandler OnTrackWriteBegin;
    }
}
