/*
 * Receives the DVD-Video burner's callbacks as a COM object implementing IDvdVideoBurnerEvents. It
 * passes each one to the delegate held in the matching public field and does nothing when that
 * field is null. The fields are public and the constructor internal, so code in this assembly
 * creates the sink, sets a delegate on it and keeps the connection cookie in it.
 */
namespace MisaFen.StarBurnX {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With no class interface, COM sees only the events interface on this object.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public sealed class IDvdVideoBurnerEvents_SinkHelper : MisaFen.StarBurnX.IDvdVideoBurnerEvents {

        public MisaFen.StarBurnX.IDvdVideoBurnerEvents_OnVerifyEventHandler m_OnVerifyDelegate;

        public MisaFen.StarBurnX.IDvdVideoBurnerEvents_OnCloseSessionEndEventHandler m_OnCloseSessionEndDelegate;

        public MisaFen.StarBurnX.IDvdVideoBurnerEvents_OnCloseSessionBeginEventHandler m_OnCloseSessionBeginDelegate;

        public MisaFen.StarBurnX.IDvdVideoBurnerEvents_OnPaddingEventHandler m_OnPaddingDelegate;

        public MisaFen.StarBurnX.IDvdVideoBurnerEvents_OnTestWriteDisabledEventHandler m_OnTestWriteDisabledDelegate;

        public MisaFen.StarBurnX.IDvdVideoBurnerEvents_OnBufferEventHandler m_OnBufferDelegate;

        public MisaFen.StarBurnX.IDvdVideoBurnerEvents_OnProgressEventHandler m_OnProgressDelegate;

        /// <summary>
        /// Whoever advises this sink stores the returned cookie here, because Unadvise needs it to
        /// disconnect the sink.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// A callback with no delegate set is dropped without error, so the engine carries on as if
        /// a handler had run.
        /// </summary>
        public void OnVerify(int percent, int timeRemaining) {
            if (this.m_OnVerifyDelegate != null) {
                this.m_OnVerifyDelegate(percent, timeRemaining);
            }
        }

        public void OnCloseSessionEnd() {
            if (this.m_OnCloseSessionEndDelegate != null) {
                this.m_OnCloseSessionEndDelegate();
            }
        }

        public void OnCloseSessionBegin() {
            if (this.m_OnCloseSessionBeginDelegate != null) {
                this.m_OnCloseSessionBeginDelegate();
            }
        }

        public void OnPadding(int percent, int timeRemaining) {
            if (this.m_OnPaddingDelegate != null) {
                this.m_OnPaddingDelegate(percent, timeRemaining);
            }
        }

        /// <summary>
        /// Because of ref, a handler can change cancelBurning and the new value goes back to
        /// the caller. With no handler set, the value is returned unchanged.
        /// </summary>
        public void OnTestWriteDisabled(ref bool cancelBurning) {
            if (this.m_OnTestWriteDisabledDelegate != null) {
                this.m_OnTestWriteDisabledDelegate(ref cancelBurning);
            }
        }

        public void OnBuffer(int percent) {
            if (this.m_OnBufferDelegate != null) {
                this.m_OnBufferDelegate(percent);
            }
        }

        public void OnProgress(int percent, int timeRemaining) {
            if (this.m_OnProgressDelegate != null) {
                this.m_OnProgressDelegate(percent, timeRemaining);
            }
        }

        /// <summary>
        /// The sink starts with no delegates and a cookie of 0, so every callback is a no-op until
        /// a delegate is set.
        /// </summary>
        internal IDvdVideoBurnerEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnVerifyDelegate = null;
            this.m_OnCloseSessionEndDelegate = null;
            this.m_OnCloseSessionBeginDelegate = null;
            this.m_OnPaddingDelegate = null;
            this.m_OnTestWriteDisabledDelegate = null;
            this.m_OnBufferDelegate = null;
            this.m_OnProgressDelegate = null;
        }
    }
}
