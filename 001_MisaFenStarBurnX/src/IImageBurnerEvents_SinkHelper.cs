namespace MisaFen.StarBurnX
{
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    using System.Runtime.CompilerServices;
    using Microsoft.Win32;

    /// <summary>
    /// COM reaches this class only through IImageBurnerEvents; no class interface is generated.
    /// </summary>
    [TypeLibType(((TypeLibTypeFlags)(TypeLibTypeFlags.FHidden)))]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IImageBurnerEvents_SinkHelper : IImageBurnerEvents
    {
        public IImageBurnerEvents_OnProgressEventHandler m_OnProgressDelegate = null;

        public IImageBurnerEvents_OnBufferEventHandler m_OnBufferDelegate = null;

        public IImageBurnerEvents_OnTestWriteDisabledEventHandler m_OnTestWriteDisabledDelegate = null;

        public IImageBurnerEvents_OnVerifyEventHandler m_OnVerifyDelegate = null;

        public IImageBurnerEvents_OnPaddingEventHandler m_OnPaddingDelegate = null;

        public IImageBurnerEvents_OnCloseSessionBeginEventHandler m_OnCloseSessionBeginDelegate = null;

        public IImageBurnerEvents_OnCloseSessionEndEventHandler m_OnCloseSessionEndDelegate = null;

        public IImageBurnerEvents_OnBufferUnderrunEventHandler m_OnBufferUnderrunDelegate = null;

        /// <summary>
        /// Advise cookie for this sink, needed to Unadvise it.
        /// </summary>
        public int m_dwCookie = 0;

        internal IImageBurnerEvents_SinkHelper()
        {
        }

        /// <summary>
        /// A null delegate field makes the matching event a no-op.
        /// </summary>
        public void OnProgress(int Duration, int CurrentPos)
        {
            if (m_OnProgressDelegate != null)
            {
                m_OnProgressDelegate(Duration, CurrentPos);
            }
        }

        public void OnBuffer(int BufferUsed)
        {
            if (m_OnBufferDelegate != null)
            {
                m_OnBufferDelegate(BufferUsed);
            }
        }

        /// <summary>
        /// The handler may change Finish, and the new value goes back to the COM caller through the
        /// ref parameter. With no handler, Finish returns unchanged.
        /// </summary>
        public void OnTestWriteDisabled(ref bool Finish)
        {
            if (m_OnTestWriteDisabledDelegate != null)
            {
                m_OnTestWriteDisabledDelegate(ref Finish);
            }
        }

        public void OnVerify(int EstimatedSize, int DoneSize)
        {
            if (m_OnVerifyDelegate != null)
            {
                m_OnVerifyDelegate(EstimatedSize, DoneSize);
            }
        }

        public void OnPadding(int Duration, int CurrentPos)
        {
            if (m_OnPaddingDelegate != null)
            {
                m_OnPaddingDelegate(Duration, CurrentPos);
            }
        }

        public void OnCloseSessionBegin()
        {
            if (m_OnCloseSessionBeginDelegate != null)
            {
                m_OnCloseSessionBeginDelegate();
            }
        }

        public void OnCloseSessionEnd()
        {
            if (m_OnCloseSessionEndDelegate != null)
            {
                m_OnCloseSessionEndDelegate();
            }
        }

        public void OnBufferUnderrun()
        {
            if (m_OnBufferUnderrunDelegate != null)
            {
                m_OnBufferUnderrunDelegate();
            }
        }
    }
}
