/*
 * Declares the COM interop surface for a video CD burning component. IVideoCdBurner carries the
 * calls a caller makes, and IVideoCdBurnerEvents carries the callbacks the component makes in
 * return. A delegate matches each callback's signature, and IVideoCdBurnerEvents_Event exposes the
 * callbacks as .NET events through a runtime-created provider. A caller creates VideoCDBurner,
 * optionally adds handlers, then calls Burn.
 */
namespace MisaFen.StarBurnX {
    
    
    /// <summary>
    /// COM matches this GUID against the component's interface ID when the coclass instance is cast
    /// to IVideoCdBurner, so it must stay unchanged.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("C96DD911-8CB1-49F2-A1E6-4721EEEB293E")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
    [System.Runtime.InteropServices.ComImport()]
    public interface IVideoCdBurner {
        /// <summary>
        /// For early-bound calls, declaration order sets the vtable slot; the dispatch ID only
        /// serves late-bound calls, so neither should be changed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        void Cancel();
        
        /// <summary>
        /// The Burn call passes TestBurn to the component unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        void Burn([System.Runtime.InteropServices.InAttribute()] bool TestBurn);
    }
    
    
    /// <summary>
    /// The component calls into this interface through a connection point identified by this GUID.
    /// </summary>
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    [System.Runtime.InteropServices.GuidAttribute("B3ED55C2-4DE3-4B5C-8AFE-AC4761BB14FA")]
    [System.Runtime.InteropServices.ComImport()]
    public interface IVideoCdBurnerEvents {
        
        /// <summary>
        /// The component invokes callbacks by these dispatch IDs, so renumbering them would route
        /// calls to the wrong handler.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4224)))]
        void OnProgress([System.Runtime.InteropServices.InAttribute()] int Percent, [System.Runtime.InteropServices.InAttribute()] int TimeRemaining);
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4224)))]
        void OnBuffer([System.Runtime.InteropServices.InAttribute()] int Percent);
        
        /// <summary>
        /// CancelBurning is passed in and back out, so a value a handler assigns is returned to the
        /// component after the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(4224)))]
        void OnTestWriteDisabled([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool CancelBurning);
    }

    /// <summary>
    /// Each delegate repeats its callback's parameter list exactly, letting the runtime forward
    /// arguments unchanged.
    /// </summary>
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
        /// <summary>
        /// Adding a handler to any of these events makes the runtime create the named provider for
        /// that instance.
        /// </summary>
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
}
