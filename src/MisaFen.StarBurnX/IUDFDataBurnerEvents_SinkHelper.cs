/*
 * Receives the UDF burner's event calls through the IUDFDataBurnerEvents interface and forwards
 * each one to its delegate field when that field is set. A call whose field is null returns
 * without doing anything. The public fields let other code in the assembly set the connection
 * cookie and the delegates after construction, and the internal constructor keeps creation inside
 * this assembly.
 */
using System;
using System.Runtime.InteropServices;

namespace MisaFen.StarBurnX
{
    //
    // IUDFDataBurnerEvents
    //
    /// <summary>
    /// Only the event interface is exposed to COM; no class interface is generated.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IUDFDataBurnerEvents_SinkHelper : IUDFDataBurnerEvents
    {
        /// <summary>
        /// Holds the cookie for this helper's connection. It stays zero until the code that advised
        /// the helper stores it.
        /// </summary>
        public int m_dwCookie;
        public IUDFDataBurnerEvents_OnProgressEventHandler m_OnProgressDelegate = null;
        public IUDFDataBurnerEvents_OnBufferEventHandler m_OnBufferDelegate = null;
        public IUDFDataBurnerEvents_OnNameCollisionEventHandler m_OnNameCollisionDelegate = null;
        public IUDFDataBurnerEvents_OnTestWriteDisabledEventHandler m_OnTestWriteDisabledDelegate = null;
        public IUDFDataBurnerEvents_OnVerifyEventHandler m_OnVerifyDelegate = null;
        public IUDFDataBurnerEvents_OnCloseSessionBeginEventHandler m_OnCloseSessionBeginDelegate = null;
        public IUDFDataBurnerEvents_OnCloseSessionEndEventHandler m_OnCloseSessionEndDelegate = null;
        public IUDFDataBurnerEvents_OnBufferUnderrunEventHandler m_OnBufferUnderrunDelegate = null;

        /// <summary>
        /// Percent and ActionETA go to the handler unchanged. With no handler the call has no
        /// effect.
        /// </summary>
        public void OnProgress(int Percent, int ActionETA)
        {
            if (this.m_OnProgressDelegate != null)
            {
                m_OnProgressDelegate(Percent, ActionETA);
                return;
            }

        }

        /// <summary>
        /// The buffer fill value goes to the handler unchanged. With no handler the call has no
        /// effect.
        /// </summary>
        public void OnBuffer(int BuffActiveFill)
        {
            if (this.m_OnBufferDelegate != null)
            {
                m_OnBufferDelegate(BuffActiveFill);
                return;
            }

        }

        /// <summary>
        /// With no handler, the result is the enum's zero value and AddingFileName is left as the
        /// source passed it.
        /// </summary>
        public STARBURN_NAME_COLLISION_SOLUTION OnNameCollision(String ExistingFilePath, String AddingFilePath, ref String AddingFileName)
        {
            // With a handler, its return value and any new value it gives AddingFileName both go
            // back to the source.
            if (this.m_OnNameCollisionDelegate != null)
                return m_OnNameCollisionDelegate(ExistingFilePath, AddingFilePath, ref AddingFileName);

            return default(STARBURN_NAME_COLLISION_SOLUTION);
        }

        /// <summary>
        /// CancelBurning is passed by reference so a handler can change the flag the source reads
        /// back. With no handler, it is returned unchanged.
        /// </summary>
        public void OnTestWriteDisabled(ref bool CancelBurning)
        {
            if (this.m_OnTestWriteDisabledDelegate != null)
            {
                m_OnTestWriteDisabledDelegate(ref CancelBurning);
                return;
            }

        }

        /// <summary>
        /// Same forwarding as OnProgress, for the verify pass.
        /// </summary>
        public void OnVerify(int Percent, int ActionETA)
        {
            if (this.m_OnVerifyDelegate != null)
            {
                m_OnVerifyDelegate(Percent, ActionETA);
                return;
            }

        }

        /// <summary>
        /// The session and underrun notifications take no arguments and do nothing when their field
        /// is null.
        /// </summary>
        public void OnCloseSessionBegin()
        {
            if (this.m_OnCloseSessionBeginDelegate != null)
            {
                m_OnCloseSessionBeginDelegate();
                return;
            }

        }

        public void OnCloseSessionEnd()
        {
            if (this.m_OnCloseSessionEndDelegate != null)
            {
                m_OnCloseSessionEndDelegate();
                return;
            }

        }

        public void OnBufferUnderrun()
        {
            if (this.m_OnBufferUnderrunDelegate != null)
            {
                m_OnBufferUnderrunDelegate();
                return;
            }

        }



        /// <summary>
        /// Sets every field to the same values its initializer already gives.
        /// </summary>
        internal IUDFDataBurnerEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnProgressDelegate = null;
            m_OnBufferDelegate = null;
            m_OnNameCollisionDelegate = null;
            m_OnTestWriteDisabledDelegate = null;
            m_OnVerifyDelegate = null;
            m_OnCloseSessionBeginDelegate = null;
            m_OnCloseSessionEndDelegate = null;
            m_OnBufferUnderrunDelegate = null;

        }
    }
}
