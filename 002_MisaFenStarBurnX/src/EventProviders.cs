namespace MisaFen.StarBurnX
{
    using System.Runtime.InteropServices;

    // The parts of the event providers that join them to their *_Event interfaces: each event's
    // accessors call the provider's add_/remove_ methods, and Cleanup serves Dispose.

    internal sealed partial class IDiscEraserEvents_EventProvider
    {
        event IDiscEraserEvents_OnProgressEventHandler IDiscEraserEvents_Event.OnProgress { add { add_OnProgress(value); } remove { remove_OnProgress(value); } }

        /// <summary>
        /// Unadvises every sink still listed and lets go of the connection point, as removing the last
        /// handler does.
        /// </summary>
        private void Cleanup()
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) return;
                foreach (IDiscEraserEvents_SinkHelper sink in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }

    internal sealed partial class IDvdVideoBurnerEvents_EventProvider
    {
        event IDvdVideoBurnerEvents_OnProgressEventHandler IDvdVideoBurnerEvents_Event.OnProgress { add { add_OnProgress(value); } remove { remove_OnProgress(value); } }
        event IDvdVideoBurnerEvents_OnBufferEventHandler IDvdVideoBurnerEvents_Event.OnBuffer { add { add_OnBuffer(value); } remove { remove_OnBuffer(value); } }
        event IDvdVideoBurnerEvents_OnTestWriteDisabledEventHandler IDvdVideoBurnerEvents_Event.OnTestWriteDisabled { add { add_OnTestWriteDisabled(value); } remove { remove_OnTestWriteDisabled(value); } }
        event IDvdVideoBurnerEvents_OnPaddingEventHandler IDvdVideoBurnerEvents_Event.OnPadding { add { add_OnPadding(value); } remove { remove_OnPadding(value); } }
        event IDvdVideoBurnerEvents_OnCloseSessionBeginEventHandler IDvdVideoBurnerEvents_Event.OnCloseSessionBegin { add { add_OnCloseSessionBegin(value); } remove { remove_OnCloseSessionBegin(value); } }
        event IDvdVideoBurnerEvents_OnCloseSessionEndEventHandler IDvdVideoBurnerEvents_Event.OnCloseSessionEnd { add { add_OnCloseSessionEnd(value); } remove { remove_OnCloseSessionEnd(value); } }
        event IDvdVideoBurnerEvents_OnVerifyEventHandler IDvdVideoBurnerEvents_Event.OnVerify { add { add_OnVerify(value); } remove { remove_OnVerify(value); } }

        /// <summary>
        /// Unadvises every sink still listed and lets go of the connection point, as removing the last
        /// handler does.
        /// </summary>
        private void Cleanup()
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) return;
                foreach (IDvdVideoBurnerEvents_SinkHelper sink in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }

    internal sealed partial class ISuperVideoCdBurnerEvents_EventProvider
    {
        event ISuperVideoCdBurnerEvents_OnProgressEventHandler ISuperVideoCdBurnerEvents_Event.OnProgress { add { add_OnProgress(value); } remove { remove_OnProgress(value); } }
        event ISuperVideoCdBurnerEvents_OnBufferEventHandler ISuperVideoCdBurnerEvents_Event.OnBuffer { add { add_OnBuffer(value); } remove { remove_OnBuffer(value); } }
        event ISuperVideoCdBurnerEvents_OnTestWriteDisabledEventHandler ISuperVideoCdBurnerEvents_Event.OnTestWriteDisabled { add { add_OnTestWriteDisabled(value); } remove { remove_OnTestWriteDisabled(value); } }

        /// <summary>
        /// Unadvises every sink still listed and lets go of the connection point, as removing the last
        /// handler does.
        /// </summary>
        private void Cleanup()
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) return;
                foreach (ISuperVideoCdBurnerEvents_SinkHelper sink in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }

    internal sealed partial class IUDFDataBurnerEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still listed and lets go of the connection point, as removing the last
        /// handler does.
        /// </summary>
        private void Cleanup()
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) return;
                foreach (IUDFDataBurnerEvents_SinkHelper sink in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
