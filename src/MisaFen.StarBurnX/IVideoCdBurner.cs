namespace MisaFen.StarBurnX {
    
    
    /// <summary>
    /// IUDFDataBurner2 Interface
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("3089A481-08F2-4EB6-AA9E-9406705DCE93")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
    [System.Runtime.InteropServices.ComImport()]
    public interface IUDFDataBurner2 : IUDFDataBurner {
        
        /// <summary>
        /// TypeLibFunc 64 marks this member as hidden in the type library. The gap in DispIds (6,
        /// 7, then 52) comes from the type library and has to stay, because late-bound callers
        /// dispatch by number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        void IntRemoveFromTree([System.Runtime.InteropServices.InAttribute()] int pVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        void IntDetach([System.Runtime.InteropServices.InAttribute()] int pVal);
        
        /// <summary>
        /// MethodImpl 4096 is InternalCall: the runtime sends the call through COM, and there is no
        /// managed body.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        void Remove();
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        DataFolder AddDirectory([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string DirName);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        IDataFile AddFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        DataFolder CreateFolder([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        IDataFile GetFileObject([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string objectPath);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        DataFolder AddDirectoryEx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string DirName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string DirNameOnMedia);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        IDataFile AddFileEx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileNameOnMedia);
        
        /// <summary>
        /// TestBurn selects a simulated write. If the drive cannot simulate, the engine raises
        /// OnTestWriteDisabled on the event interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        void Burn([System.Runtime.InteropServices.InAttribute()] bool TestBurn, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string VolumeName);
        
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        void Verify();
        
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        void SaveImageFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string VolumeName);
        
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        void Cancel();
        
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        void ImportTrack(int TrackNumber);
        
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        void OnBeforeAddDirectory([System.Runtime.InteropServices.InAttribute()] int pVal, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pDirName);
        
        /// <summary>
        /// Hidden helper keyed by an int handle rather than an object. Its meaning depends on the
        /// engine, so do not call it from application code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        bool IntIsTreeBuilt([System.Runtime.InteropServices.InAttribute()] int pKey);
        
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        void OnEditLockedTree([System.Runtime.InteropServices.InAttribute()] int pKey);
        
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        void ImportImage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ImageFileName);
        
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        void UnlockFileSystem();
        
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        void SetCustomFileDateTime([System.Runtime.InteropServices.InAttribute()] System.DateTime newDateVal);
        
        /// <summary>
        /// isFolder changes which naming rules the check uses, so the same text can be valid as a
        /// folder name and invalid as a file name, or the other way round.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        bool CheckFileName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.InAttribute()] bool isFolder);
        
        /// <summary>
        /// FileName is both read and written. The corrected name is passed back through the same
        /// string, so callers must pass a variable, not a constant.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        void CorrectFileName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string FileName, [System.Runtime.InteropServices.InAttribute()] bool isFolder);
    }

    /// <summary>
    /// Late-bound event interface (InterfaceType 2 means IDispatch only). The engine raises these
    /// events by DISPID, so each DispId must stay as it is; only the method names may change.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("0A79FDE0-6CFF-42E0-9F75-49B219AC17E4")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ComImport()]
    public interface IUDFDataBurnerEvents {
        /// <summary>
        /// MethodImpl 4224 is InternalCall plus PreserveSig (4096 + 128). Event methods therefore
        /// return their HRESULT-level result unchanged instead of having it turned into an
        /// exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4224)))]
        void OnProgress([System.Runtime.InteropServices.InAttribute()] int Percent, [System.Runtime.InteropServices.InAttribute()] int TimeRemaining);
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4224)))]
        void OnBuffer([System.Runtime.InteropServices.InAttribute()] int Percent);
        
        /// <summary>
        /// The return value tells the engine how to settle a clash between two items with the same
        /// name on the disc. AddingFileName is passed by reference, so a handler can hand back a
        /// different name for the item being added.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4224)))]
        STARBURN_NAME_COLLISION_SOLUTION OnNameCollision([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ExistingFilePath, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AddingFilePath, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string AddingFileName);
        
        /// <summary>
        /// Setting CancelBurning to true asks the engine to stop. The engine reads the value back
        /// once the handler returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4224)))]
        void OnTestWriteDisabled([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool CancelBurning);
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4224)))]
        void OnVerify([System.Runtime.InteropServices.InAttribute()] int Percent, [System.Runtime.InteropServices.InAttribute()] int TimeRemaining);
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4224)))]
        void OnCloseSessionBegin();
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4224)))]
        void OnCloseSessionEnd();
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4224)))]
        void OnBufferUnderrun();
    }

    /// <summary>
    /// Each delegate's signature must match its event method exactly, including ref parameters.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IUDFDataBurnerEvents_OnBufferEventHandler([System.Runtime.InteropServices.InAttribute()] int Percent);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IUDFDataBurnerEvents_OnBufferUnderrunEventHandler();

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IUDFDataBurnerEvents_OnCloseSessionBeginEventHandler();

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IUDFDataBurnerEvents_OnCloseSessionEndEventHandler();

    /// <summary>
    /// Same signature as OnNameCollision. The returned value and the ref AddingFileName both go
    /// back to the engine.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate MisaFen.StarBurnX.STARBURN_NAME_COLLISION_SOLUTION IUDFDataBurnerEvents_OnNameCollisionEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ExistingFilePath, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AddingFilePath, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string AddingFileName);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IUDFDataBurnerEvents_OnProgressEventHandler([System.Runtime.InteropServices.InAttribute()] int Percent, [System.Runtime.InteropServices.InAttribute()] int TimeRemaining);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IUDFDataBurnerEvents_OnTestWriteDisabledEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool CancelBurning);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IUDFDataBurnerEvents_OnVerifyEventHandler([System.Runtime.InteropServices.InAttribute()] int Percent, [System.Runtime.InteropServices.InAttribute()] int TimeRemaining);

    /// <summary>
    /// The runtime creates the provider named here when a handler is added on the coclass.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(IUDFDataBurnerEvents), typeof(IUDFDataBurnerEvents_EventProvider))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(16)))]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface IUDFDataBurnerEvents_Event {
        event IUDFDataBurnerEvents_OnProgressEventHandler OnProgress;
        event IUDFDataBurnerEvents_OnBufferEventHandler OnBuffer;
        event IUDFDataBurnerEvents_OnNameCollisionEventHandler OnNameCollision;
        event IUDFDataBurnerEvents_OnTestWriteDisabledEventHandler OnTestWriteDisabled;
        event IUDFDataBurnerEvents_OnVerifyEventHandler OnVerify;
        event IUDFDataBurnerEvents_OnCloseSessionBeginEventHandler OnCloseSessionBegin;
        event IUDFDataBurnerEvents_OnCloseSessionEndEventHandler OnCloseSessionEnd;
        event IUDFDataBurnerEvents_OnBufferUnderrunEventHandler OnBufferUnderrun;
    }
    
    /// <summary>
    /// new UDFDataBurner() creates a UDFDataBurnerClass; both carry the class's GUID.
    /// </summary>
    [System.Runtime.InteropServices.CoClassAttribute(typeof(UDFDataBurnerClass))]
    [System.Runtime.InteropServices.GuidAttribute("68E2A88C-EB6B-42BE-8979-9789B573CD1C")]
    [System.Runtime.InteropServices.ComImport()]
    public interface UDFDataBurner : IUDFDataBurner2 {
    }

    /// <summary>
    /// TypeLibType 4288 is FDual + FNonExtensible + FDispatchable (4096 + 128 + 64). Members can be
    /// called through the vtable or through IDispatch, so neither the member order nor the DispIds
    /// may change.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("C96DD911-8CB1-49F2-A1E6-4721EEEB293E")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
    [System.Runtime.InteropServices.ComImport()]
    public interface IVideoCdBurner {
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        void Cancel();
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        void Burn([System.Runtime.InteropServices.InAttribute()] bool TestBurn);
    }
    
    
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    [System.Runtime.InteropServices.GuidAttribute("B3ED55C2-4DE3-4B5C-8AFE-AC4761BB14FA")]
    [System.Runtime.InteropServices.ComImport()]
    public interface IVideoCdBurnerEvents {
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4224)))]
        void OnProgress([System.Runtime.InteropServices.InAttribute()] int Percent, [System.Runtime.InteropServices.InAttribute()] int TimeRemaining);
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4224)))]
        void OnBuffer([System.Runtime.InteropServices.InAttribute()] int Percent);
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4224)))]
        void OnTestWriteDisabled([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool CancelBurning);
    }

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IVideoCdBurnerEvents_OnBufferEventHandler([System.Runtime.InteropServices.InAttribute()] int Percent);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IVideoCdBurnerEvents_OnProgressEventHandler([System.Runtime.InteropServices.InAttribute()] int Percent, [System.Runtime.InteropServices.InAttribute()] int TimeRemaining);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IVideoCdBurnerEvents_OnTestWriteDisabledEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool CancelBurning);

    /// <summary>
    /// The runtime creates the provider named here when a handler is added on the coclass.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(IVideoCdBurnerEvents), typeof(IVideoCdBurnerEvents_EventProvider))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(16)))]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface IVideoCdBurnerEvents_Event {
        event IVideoCdBurnerEvents_OnProgressEventHandler OnProgress;
        event IVideoCdBurnerEvents_OnBufferEventHandler OnBuffer;
        event IVideoCdBurnerEvents_OnTestWriteDisabledEventHandler OnTestWriteDisabled;
    }
    
    /// <summary>
    /// new VideoCDBurner() creates a VideoCDBurnerClass; both carry the class's GUID.
    /// </summary>
    [System.Runtime.InteropServices.CoClassAttribute(typeof(VideoCDBurnerClass))]
    [System.Runtime.InteropServices.GuidAttribute("4019D36C-8251-4C2E-A287-CFAF19C2B548")]
    [System.Runtime.InteropServices.ComImport()]
    public interface VideoCDBurner : IVideoCdBurner {
    }
    
    /// <summary>
    /// new ImageBurner() creates an ImageBurnerClass; both carry the class's GUID.
    /// </summary>
    [System.Runtime.InteropServices.CoClassAttribute(typeof(ImageBurnerClass))]
    [System.Runtime.InteropServices.GuidAttribute("28DF9B49-991B-431C-ACA5-0FF4FADFF15F")]
    [System.Runtime.InteropServices.ComImport()]
    public interface ImageBurner : IImageBurner {
    }

    /// <summary>
    /// The coclass is creatable (TypeLibType 2) and has no class interface (ClassInterface 0). The
    /// ComSourceInterfaces string is a null-separated list with a double null at the end, naming
    /// the event source interface.
    /// </summary>
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("MisaFen.StarBurnX.IImageBurnerEvents\0\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(((short)(0)))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("28DF9B49-991B-431C-ACA5-0FF4FADFF15F")]
    [System.Runtime.InteropServices.ComImport()]
    public class ImageBurnerClass : IImageBurner, ImageBurner, IImageBurnerEvents_Event {
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        public virtual extern void Burn([System.Runtime.InteropServices.InAttribute()] bool TestBurn);
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        public virtual extern void Cancel();
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        public virtual extern void Verify();
        
        /// <summary>
        /// IsMDSImage and IsXA choose how the image file is read. Plain Burn has no such options.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        public virtual extern void BurnEx([System.Runtime.InteropServices.InAttribute()] bool TestBurn, [System.Runtime.InteropServices.InAttribute()] bool IsMDSImage, [System.Runtime.InteropServices.InAttribute()] bool IsXA);

        public virtual extern event IImageBurnerEvents_OnProgressEventHandler OnProgress;
        public virtual extern event IImageBurnerEvents_OnBufferEventHandler OnBuffer;
        public virtual extern event IImageBurnerEvents_OnTestWriteDisabledEventHandler OnTestWriteDisabled;
        public virtual extern event IImageBurnerEvents_OnVerifyEventHandler OnVerify;
        public virtual extern event IImageBurnerEvents_OnPaddingEventHandler OnPadding;
        public virtual extern event IImageBurnerEvents_OnCloseSessionBeginEventHandler OnCloseSessionBegin;
        public virtual extern event IImageBurnerEvents_OnCloseSessionEndEventHandler OnCloseSessionEnd;
        public virtual extern event IImageBurnerEvents_OnBufferUnderrunEventHandler OnBufferUnderrun;
    }

    /// <summary>
    /// Values 1 to 98 are VBR quality levels, and values from 32000 up are CBR bit rates in bits
    /// per second. Example: CBR_128K = 128000. Zero means no compression.
    /// </summary>
    public enum STARBURN_AUDIO_COMPRESSION {
        
        STARBURN_AUDIO_UNCOMPRESSED = 0,
        
        STARBURN_AUDIO_COMPRESSION_WMA_LOSSLESS_VBR_Q100 = 1,
        
        STARBURN_AUDIO_COMPRESSION_WMA_VBR_Q10 = 10,
        
        STARBURN_AUDIO_COMPRESSION_WMA_VBR_Q25 = 25,
        
        STARBURN_AUDIO_COMPRESSION_WMA_VBR_Q50 = 50,
        
        STARBURN_AUDIO_COMPRESSION_WMA_VBR_Q75 = 75,
        
        STARBURN_AUDIO_COMPRESSION_WMA_VBR_Q90 = 90,
        
        STARBURN_AUDIO_COMPRESSION_WMA_VBR_Q98 = 98,
        
        STARBURN_AUDIO_COMPRESSION_WMA_CBR_32K = 32000,
        
        STARBURN_AUDIO_COMPRESSION_WMA_CBR_48K = 48000,
        
        STARBURN_AUDIO_COMPRESSION_WMA_CBR_64K = 64000,
        
        STARBURN_AUDIO_COMPRESSION_WMA_CBR_80K = 80000,
        
        STARBURN_AUDIO_COMPRESSION_WMA_CBR_96K = 96000,
        
        STARBURN_AUDIO_COMPRESSION_WMA_CBR_128K = 128000,
        
        STARBURN_AUDIO_COMPRESSION_WMA_CBR_160K = 160000,
        
        STARBURN_AUDIO_COMPRESSION_WMA_CBR_192K = 192000,
        
        STARBURN_AUDIO_COMPRESSION_WMA_CBR_256K = 256000,
        
        STARBURN_AUDIO_COMPRESSION_WMA_CBR_320K = 320000,
    }

    public enum STARBURN_BOOT_IMAGE_TYPE {
        
        STARBURN_BOOT_IMAGE_CDROM = 0,
        
        STARBURN_BOOT_IMAGE_120M_FLOPPY = 1,
        
        STARBURN_BOOT_IMAGE_FLOPPY = 2,
        
        /// <summary>
        /// Shares the value 2 with STARBURN_BOOT_IMAGE_FLOPPY. Converting 2 back to a name may give
        /// either one, so do not switch on the names as if they were distinct.
        /// </summary>
        STARBURN_BOOT_IMAGE_144M_FLOPPY = 2,
        
        STARBURN_BOOT_IMAGE_288M_FLOPPY = 3,
        
        STARBURN_BOOT_IMAGE_HDD = 4,
    }

    public enum STARBURN_BOOT_PLATFORM_TYPE {
        
        STARBURN_BOOT_PLATFORM_80X86 = 0,
        
        STARBURN_BOOT_PLATFORM_POWERPC = 1,
        
        STARBURN_BOOT_PLATFORM_MAC = 2,
        
        /// <summary>
        /// EFI is 239, far from the other platforms, because the number is taken from the boot
        /// catalog's platform ID and not from a count.
        /// </summary>
        STARBURN_BOOT_PLATFORM_EFI = 239,
    }

    public enum STARBURN_DATETIME_FORMAT {
        
        STARBURN_DATETIME_FORMAT_LOCAL = 0,
        
        STARBURN_DATETIME_FORMAT_UTC = 1,
    }

    /// <summary>
    /// Facilities are bit flags (1, 2, 4) and can be ORed, for example 3 for debug output plus a
    /// file. NONE (0) turns them all off.
    /// </summary>
    public enum STARBURN_DEBUG_FACILITIES {
        
        STARBURN_DEBUG_NONE = 0,
        
        STARBURN_DEBUG_FACILITY_DEBUGOUTPUT = 1,
        
        STARBURN_DEBUG_FACILITY_FILE = 2,
        
        STARBURN_DEBUG_FACILITY_SYSCONSOLE = 4,
    }

    public enum STARBURN_DEBUG_LEVEL {
        
        STARBURN_DEBUG_LOW_LEVEL = 0,
        
        STARBURN_DEBUG_MEDIUM_LEVEL = 1,
        
        STARBURN_DEBUG_HIGH_LEVEL = 2,
    }

    public enum STARBURN_DEVICE_BUS_TYPE {
        
        STARBURN_DEVICE_BUSTYPE_UNKNOWN = 0,
        
        STARBURN_DEVICE_BUSTYPE_SCSI = 1,
        
        STARBURN_DEVICE_BUSTYPE_ATAPI = 2,
        
        STARBURN_DEVICE_BUSTYPE_ATA = 3,
        
        STARBURN_DEVICE_BUSTYPE_1394 = 4,
        
        STARBURN_DEVICE_BUSTYPE_SSa = 5,
        
        STARBURN_DEVICE_BUSTYPE_FIBER = 6,
        
        STARBURN_DEVICE_BUSTYPE_USB = 7,
        
        STARBURN_DEVICE_BUSTYPE_RAID = 8,
        
        STARBURN_DEVICE_BUSTYPE_ISCSI = 9,
        
        STARBURN_DEVICE_BUSTYPE_SAS = 10,
        
        STARBURN_DEVICE_BUSTYPE_SATA = 11,
        
        /// <summary>
        /// The bus type list has no 12. Keep the numbers exactly as they are, since drives report
        /// them as raw values.
        /// </summary>
        STARBURN_DEVICE_BUSTYPE_VIRTUAL = 13,
    }

    public enum STARBURN_DISC_FILESYSTEM {
        
        STARBURN_FILESYSTEM_UNKNOWN = 0,
        
        STARBURN_FILESYSTEM_UDF = 1,
        
        STARBURN_FILESYSTEM_ISO9660 = 2,
        
        STARBURN_FILESYSTEM_ISO9660_JOLIET = 3,
    }

    public enum STARBURN_DISC_PROTECTION_SYSTEM {
        
        STARBURN_DVD_PROTECTION_NONE = 0,
        
        STARBURN_DVD_PROTECTION_CSS = 1,
        
        STARBURN_DVD_PROTECTION_CPRM = 2,
    }

    /// <summary>
    /// Read modes are separate choices, not flags. RAW_PW (5) and RAW_RAW_PW (3) are different
    /// values.
    /// </summary>
    public enum STARBURN_DISC_READ_MODE_RAW {
        
        STARBURN_READ_MODE_COOKED = 0,
        
        STARBURN_READ_MODE_RAW = 1,
        
        STARBURN_READ_MODE_RAW_PQ = 2,
        
        STARBURN_READ_MODE_RAW_RAW_PW = 3,
        
        STARBURN_READ_MODE_PQ = 4,
        
        STARBURN_READ_MODE_RAW_PW = 5,
    }

    public enum STARBURN_DISC_SESSION_STATE {
        
        /// <summary>
        /// Session state values have a gap at 2, so treat only the listed values as valid.
        /// </summary>
        STARBURN_DISC_SESSION_EMPTY = 0,
        
        STARBURN_DISC_SESSION_INCOMPLETE = 1,
        
        /// <summary>
        /// COMPLETE is 3 here, but STARBURN_DISC_STATUS_COMPLETE is 2. Do not cast between these
        /// two enums.
        /// </summary>
        STARBURN_DISC_SESSION_COMPLETE = 3,
    }

    public enum STARBURN_DISC_STATUS {
        
        STARBURN_DISC_STATUS_EMPTY = 0,
        
        STARBURN_DISC_STATUS_INCOMPLETE = 1,
        
        STARBURN_DISC_STATUS_COMPLETE = 2,
    }

    public enum STARBURN_DISC_TYPE {
        
        /// <summary>
        /// NONE is 0, so it can never be tested as a flag. Compare with equality instead.
        /// </summary>
        STARBURN_DISC_TYPE_NONE = 0,
        
        STARBURN_DISC_TYPE_UNKNOWN = 1,
        
        STARBURN_DISC_TYPE_CD_ROM = 2,
        
        STARBURN_DISC_TYPE_CD_R = 4,
        
        STARBURN_DISC_TYPE_CD_RW = 8,
        
        STARBURN_DISC_TYPE_CD_ROM_DD = 16,
        
        STARBURN_DISC_TYPE_CD_R_DD = 32,
        
        STARBURN_DISC_TYPE_CD_RW_DD = 64,
        
        STARBURN_DISC_TYPE_DVD_ROM = 128,
        
        STARBURN_DISC_TYPE_DVD_RAM = 256,
        
        STARBURN_DISC_TYPE_DVD_R = 512,
        
        STARBURN_DISC_TYPE_DVD_RW_RO = 1024,
        
        STARBURN_DISC_TYPE_DVD_RW_SR = 2048,
        
        STARBURN_DISC_TYPE_DVD_PLUS_R = 4096,
        
        STARBURN_DISC_TYPE_DVD_PLUS_RW = 8192,
        
        STARBURN_DISC_TYPE_DVD_PLUS_R_DL = 16384,
        
        STARBURN_DISC_TYPE_DVD_R_DL = 32768,
        
        /// <summary>
        /// DVD_RW = 3072 = 1024 + 2048, so it covers both DVD_RW_RO and DVD_RW_SR, and it is not a
        /// single bit.
        /// </summary>
        STARBURN_DISC_TYPE_DVD_RW = 3072,
        
        /// <summary>
        /// The dual-layer rewritable DVD bits sit above the BD bits. A new type must not reuse any
        /// bit that is already taken.
        /// </summary>
        STARBURN_DISC_TYPE_DVD_RW_DL = 67108864,
        
        STARBURN_DISC_TYPE_DVD_PLUS_RW_DL = 134217728,
        
        STARBURN_DISC_TYPE_HDDVD_ROM = 65536,
        
        STARBURN_DISC_TYPE_HDDVD_R = 131072,
        
        STARBURN_DISC_TYPE_HDDVD_RW = 262144,
        
        STARBURN_DISC_TYPE_HDDVD_RW_DL = 524288,
        
        STARBURN_DISC_TYPE_HDDVD_R_DL = 1048576,
        
        STARBURN_DISC_TYPE_BD_ROM = 2097152,
        
        STARBURN_DISC_TYPE_BD_R = 4194304,
        
        STARBURN_DISC_TYPE_BD_RE = 8388608,
        
        STARBURN_DISC_TYPE_BD_RE_DL = 16777216,
        
        STARBURN_DISC_TYPE_BD_R_DL = 33554432,
        
        /// <summary>
        /// The composite values below are OR masks of the single-bit disc types. Test them with
        /// (type &amp; mask) != 0, not with equality. CD = 126 = 2+4+8+16+32+64, the six CD kinds.
        /// </summary>
        STARBURN_DISC_TYPE_CD = 126,
        
        /// <summary>
        /// DVD = 201392000: the nine DVD bits from 128 to 32768 (together 65408) plus the two
        /// dual-layer rewritable bits (67108864 + 134217728).
        /// </summary>
        STARBURN_DISC_TYPE_DVD = 201392000,
        
        /// <summary>
        /// RECORDABLE = 266272620: every writable type, meaning all CD, DVD, HD DVD and BD bits
        /// except the ROM ones. Example: the CD part is 4+8+32+64 = 108.
        /// </summary>
        STARBURN_DISC_TYPE_RECORDABLE = 266272620,
        
        /// <summary>
        /// ERASABLE = 227290440: only the rewritable types. Example: the CD part is 8 + 64 = 72
        /// (CD_RW and CD_RW_DD).
        /// </summary>
        STARBURN_DISC_TYPE_ERASABLE = 227290440,
        
        /// <summary>
        /// BD = 65011712 = 2097152 + 4194304 + 8388608 + 16777216 + 33554432, all five Blu-ray
        /// bits.
        /// </summary>
        STARBURN_DISC_TYPE_BD = 65011712,
        
        /// <summary>
        /// HDDVD = 2031616 = 65536 + 131072 + 262144 + 524288 + 1048576, all five HD DVD bits.
        /// </summary>
        STARBURN_DISC_TYPE_HDDVD = 2031616,
    }

    public enum STARBURN_DRIVE_STATE {
        
        STARBURN_DRIVE_STATE_READY = 0,
        
        STARBURN_DRIVE_STATE_TRAY_OPENED = 1,
        
        STARBURN_DRIVE_STATE_REMOVED = 2,
        
        STARBURN_DRIVE_STATE_NO_MEDIA = 3,
        
        STARBURN_DRIVE_STATE_BUSY = 4,
    }

    public enum STARBURN_FILE_DATETIME_MODE {
        
        STARBURN_FILE_DATETIME_CURRENT = 0,
        
        STARBURN_FILE_DATETIME_ORIGINAL = 1,
        
        STARBURN_FILE_DATETIME_CUSTOM = 2,
    }

    public enum STARBURN_FILE_TREE_PROGRESS_IGNORE_REASON {
        
        STARBURN_FILE_TREE_PROGRESS_IGNORE_REASON_UNDEFINED = 0,
        
        STARBURN_FILE_TREE_PROGRESS_IGNORE_REASON_FILE_TOO_BIG = 1,
    }

    /// <summary>
    /// These attributes are bit flags that can be combined. There is no 8 or 64, so only the listed
    /// bits have a meaning here.
    /// </summary>
    public enum STARBURN_FS_FILE_ATTRIBUTE {
        
        STARBURN_FS_FILE_ATTRIBUTE_READONLY = 1,
        
        STARBURN_FS_FILE_ATTRIBUTE_HIDDEN = 2,
        
        STARBURN_FS_FILE_ATTRIBUTE_SYSTEM = 4,
        
        STARBURN_FS_FILE_ATTRIBUTE_DIRECTORY = 16,
        
        STARBURN_FS_FILE_ATTRIBUTE_ARCHIVE = 32,
        
        STARBURN_FS_FILE_ATTRIBUTE_NORMAL = 128,
        
        STARBURN_FS_FILE_ATTRIBUTE_TEMPORARY = 256,
        
        STARBURN_FS_FILE_ATTRIBUTE_COMPRESSED = 2048,
        
        STARBURN_FS_FILE_ATTRIBUTE_ENCRYPTED = 16384,
    }

    public enum STARBURN_FS_ITEM_TYPE {
        
        STARBURN_FS_ITEM_UNDEFINED_TYPE = 0,
        
        STARBURN_FS_ITEM_FROM_DISK = 1,
        
        STARBURN_FS_ITEM_IMPORTED_FROM_FILE = 2,
        
        STARBURN_FS_ITEM_IMPORTED_FROM_TRACK = 3,
    }
}
