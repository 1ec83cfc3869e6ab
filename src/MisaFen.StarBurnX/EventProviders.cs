/*
 * Links each COM event provider to its *_Event interface and gives each provider the same teardown
 * routine. A provider instance is made for one COM source object, as Program's Events<T> helper
 * does for the DataBurner, and handlers are then added through the *_Event view of that provider.
 * Every provider keeps two pieces of state, m_ConnectionPoint and m_aEventSinkHelpers, and Cleanup
 * is the step that reads them, unadvises by cookie and resets both under a lock on the provider.
 * Only the data provider gets handlers in Program, for OnProgress and OnCloseSessionEnd.
 */
namespace MisaFen.StarBurnX
{
    using System.Runtime.InteropServices;

    // The parts of the event providers that join them to their *_Event interfaces: each event's
    // accessors call the provider's add_/remove_ methods, and Cleanup serves Dispose.

    internal sealed partial class IAudioBurnerEvents_EventProvider
    {
        /// <summary>
        /// These are explicit implementations, so the events exist only when the provider is seen
        /// as IAudioBurnerEvents_Event, which is the type Events&lt;T&gt; casts a new provider to.
        /// C# requires both accessors on an explicitly implemented event. Each accessor passes the
        /// delegate through unchanged, so a += and the matching -= reach add_OnProgress and
        /// remove_OnProgress with the same delegate instance.
        /// </summary>
        event IAudioBurnerEvents_OnProgressEventHandler IAudioBurnerEvents_Event.OnProgress { add { add_OnProgress(value); } remove { remove_OnProgress(value); } }
        event IAudioBurnerEvents_OnBufferEventHandler IAudioBurnerEvents_Event.OnBuffer { add { add_OnBuffer(value); } remove { remove_OnBuffer(value); } }
        event IAudioBurnerEvents_OnTestWriteDisabledEventHandler IAudioBurnerEvents_Event.OnTestWriteDisabled { add { add_OnTestWriteDisabled(value); } remove { remove_OnTestWriteDisabled(value); } }
        event IAudioBurnerEvents_OnCloseSessionBeginEventHandler IAudioBurnerEvents_Event.OnCloseSessionBegin { add { add_OnCloseSessionBegin(value); } remove { remove_OnCloseSessionBegin(value); } }
        event IAudioBurnerEvents_OnCloseSessionEndEventHandler IAudioBurnerEvents_Event.OnCloseSessionEnd { add { add_OnCloseSessionEnd(value); } remove { remove_OnCloseSessionEnd(value); } }
        event IAudioBurnerEvents_OnBufferUnderrunEventHandler IAudioBurnerEvents_Event.OnBufferUnderrun { add { add_OnBufferUnderrun(value); } remove { remove_OnBufferUnderrun(value); } }
        event IAudioBurnerEvents_OnTrackWriteBeginEventHandler IAudioBurnerEvents_Event.OnTrackWriteBegin { add { add_OnTrackWriteBegin(value); } remove { remove_OnTrackWriteBegin(value); } }

        /// <summary>
        /// Unadvises every sink still listed and lets go of the connection point, as removing the last
        /// handler does.
        /// </summary>
        private void Cleanup()
        {
            // Both Cleanup calls on one provider lock the same object, so two callers cannot both
            // pass the null check and then unadvise or release the same connection point twice.
            lock (this)
            {
                // A null connection point means there is nothing advised to undo. Cleanup sets the
                // field to null below, so a second call returns here and does nothing.
                if (m_ConnectionPoint == null) return;
                // Each sink helper holds the cookie its advise produced, and the connection point
                // needs that cookie to find the advise to undo. The foreach casts each listed
                // element to IAudioBurnerEvents_SinkHelper.
                foreach (IAudioBurnerEvents_SinkHelper sink in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                // Releases the runtime wrapper's reference now instead of at finalization. If an
                // Unadvise above throws, this line and the resets are skipped and both fields keep
                // their values.
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                // With both fields cleared, the next Cleanup stops at the null check, and the sink
                // list can no longer be unadvised a second time.
                m_aEventSinkHelpers = null;
            }
        }
    }

    internal sealed partial class IDataBurnerEvents_EventProvider
    {
        /// <summary>
        /// Program's events.OnProgress += (written, total) =&gt; ... reaches this accessor, which
        /// hands the lambda to add_OnProgress. If that handler is later called with 1000 and 4000,
        /// it prints "progress: sector 1000 of 4000".
        /// </summary>
        event IDataBurnerEvents_OnProgressEventHandler IDataBurnerEvents_Event.OnProgress { add { add_OnProgress(value); } remove { remove_OnProgress(value); } }
        event IDataBurnerEvents_OnBufferEventHandler IDataBurnerEvents_Event.OnBuffer { add { add_OnBuffer(value); } remove { remove_OnBuffer(value); } }
        /// <summary>
        /// The delegate type has a return value and an in/out string, and the accessor forwards it
        /// in the same way as the void ones.
        /// </summary>
        event IDataBurnerEvents_OnNameCollisionEventHandler IDataBurnerEvents_Event.OnNameCollision { add { add_OnNameCollision(value); } remove { remove_OnNameCollision(value); } }
        event IDataBurnerEvents_OnTestWriteDisabledEventHandler IDataBurnerEvents_Event.OnTestWriteDisabled { add { add_OnTestWriteDisabled(value); } remove { remove_OnTestWriteDisabled(value); } }
        event IDataBurnerEvents_OnVerifyEventHandler IDataBurnerEvents_Event.OnVerify { add { add_OnVerify(value); } remove { remove_OnVerify(value); } }
        event IDataBurnerEvents_OnCloseSessionBeginEventHandler IDataBurnerEvents_Event.OnCloseSessionBegin { add { add_OnCloseSessionBegin(value); } remove { remove_OnCloseSessionBegin(value); } }
        /// <summary>
        /// This is Program's second subscription, the one that prints "session closed".
        /// </summary>
        event IDataBurnerEvents_OnCloseSessionEndEventHandler IDataBurnerEvents_Event.OnCloseSessionEnd { add { add_OnCloseSessionEnd(value); } remove { remove_OnCloseSessionEnd(value); } }
        event IDataBurnerEvents_OnBufferUnderrunEventHandler IDataBurnerEvents_Event.OnBufferUnderrun { add { add_OnBufferUnderrun(value); } remove { remove_OnBufferUnderrun(value); } }
        /// <summary>
        /// This is the last of the nine accessors. Because the implementation is explicit, leaving
        /// out any member of IDataBurnerEvents_Event fails to compile.
        /// </summary>
        event IDataBurnerEvents_OnFileIgnoredEventHandler IDataBurnerEvents_Event.OnFileIgnored { add { add_OnFileIgnored(value); } remove { remove_OnFileIgnored(value); } }

        /// <summary>
        /// Unadvises every sink still listed and lets go of the connection point, as removing the last
        /// handler does.
        /// </summary>
        private void Cleanup()
        {
            lock (this)
            {
                // Unlike the lines after it, this return also runs when Program's two handlers
                // were never added.
                if (m_ConnectionPoint == null) return;
                foreach (IDataBurnerEvents_SinkHelper sink in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }

    internal sealed partial class IGrabberEvents_EventProvider
    {
        /// <summary>
        /// Program creates its Grabber without calling Events&lt;T&gt; on it, so none of these
        /// three accessors runs during the grab.
        /// </summary>
        event IGrabberEvents_OnProgressEventHandler IGrabberEvents_Event.OnProgress { add { add_OnProgress(value); } remove { remove_OnProgress(value); } }
        event IGrabberEvents_OnFileCompressingProgressEventHandler IGrabberEvents_Event.OnFileCompressingProgress { add { add_OnFileCompressingProgress(value); } remove { remove_OnFileCompressingProgress(value); } }
        event IGrabberEvents_OnBadBlockHitEventHandler IGrabberEvents_Event.OnBadBlockHit { add { add_OnBadBlockHit(value); } remove { remove_OnBadBlockHit(value); } }

        /// <summary>
        /// Unadvises every sink still listed and lets go of the connection point, as removing the last
        /// handler does.
        /// </summary>
        private void Cleanup()
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) return;
                // An element in the list that is not an IGrabberEvents_SinkHelper throws
                // InvalidCastException before its Unadvise. The loop stops there, and later sinks
                // remain advised.
                foreach (IGrabberEvents_SinkHelper sink in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }

    internal sealed partial class IImageBurnerEvents_EventProvider
    {
        /// <summary>
        /// There are eight accessors here, one for each event of IImageBurnerEvents_Event. Each one
        /// forwards to the matching add_ or remove_ method of the same name.
        /// </summary>
        event IImageBurnerEvents_OnProgressEventHandler IImageBurnerEvents_Event.OnProgress { add { add_OnProgress(value); } remove { remove_OnProgress(value); } }
        event IImageBurnerEvents_OnBufferEventHandler IImageBurnerEvents_Event.OnBuffer { add { add_OnBuffer(value); } remove { remove_OnBuffer(value); } }
        event IImageBurnerEvents_OnTestWriteDisabledEventHandler IImageBurnerEvents_Event.OnTestWriteDisabled { add { add_OnTestWriteDisabled(value); } remove { remove_OnTestWriteDisabled(value); } }
        event IImageBurnerEvents_OnVerifyEventHandler IImageBurnerEvents_Event.OnVerify { add { add_OnVerify(value); } remove { remove_OnVerify(value); } }
        event IImageBurnerEvents_OnPaddingEventHandler IImageBurnerEvents_Event.OnPadding { add { add_OnPadding(value); } remove { remove_OnPadding(value); } }
        event IImageBurnerEvents_OnCloseSessionBeginEventHandler IImageBurnerEvents_Event.OnCloseSessionBegin { add { add_OnCloseSessionBegin(value); } remove { remove_OnCloseSessionBegin(value); } }
        event IImageBurnerEvents_OnCloseSessionEndEventHandler IImageBurnerEvents_Event.OnCloseSessionEnd { add { add_OnCloseSessionEnd(value); } remove { remove_OnCloseSessionEnd(value); } }
        event IImageBurnerEvents_OnBufferUnderrunEventHandler IImageBurnerEvents_Event.OnBufferUnderrun { add { add_OnBufferUnderrun(value); } remove { remove_OnBufferUnderrun(value); } }

        /// <summary>
        /// Unadvises every sink still listed and lets go of the connection point, as removing the last
        /// handler does.
        /// </summary>
        private void Cleanup()
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) return;
                foreach (IImageBurnerEvents_SinkHelper sink in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                // The release comes only after the loop, because the Unadvise calls still need the
                // live connection point.
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }

    internal sealed partial class IVideoCdBurnerEvents_EventProvider
    {
        /// <summary>
        /// The video CD provider has three accessors: progress, buffer and the test-write notice.
        /// </summary>
        event IVideoCdBurnerEvents_OnProgressEventHandler IVideoCdBurnerEvents_Event.OnProgress { add { add_OnProgress(value); } remove { remove_OnProgress(value); } }
        event IVideoCdBurnerEvents_OnBufferEventHandler IVideoCdBurnerEvents_Event.OnBuffer { add { add_OnBuffer(value); } remove { remove_OnBuffer(value); } }
        event IVideoCdBurnerEvents_OnTestWriteDisabledEventHandler IVideoCdBurnerEvents_Event.OnTestWriteDisabled { add { add_OnTestWriteDisabled(value); } remove { remove_OnTestWriteDisabled(value); } }

        /// <summary>
        /// Unadvises every sink still listed and lets go of the connection point, as removing the last
        /// handler does.
        /// </summary>
        private void Cleanup()
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) return;
                foreach (IVideoCdBurnerEvents_SinkHelper sink in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }

    internal sealed partial class IDiscEraserEvents_EventProvider
    {
        /// <summary>
        /// The eraser has a single event. Program's Erase call subscribes to nothing, so this
        /// accessor is not used there.
        /// </summary>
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
                // The release comes after every cookie in the list has been unadvised, as in the
                // other providers.
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }

    internal sealed partial class IDvdVideoBurnerEvents_EventProvider
    {
        /// <summary>
        /// There are seven accessors. These are the events that a DVDVideoBurner source raises
        /// through this provider.
        /// </summary>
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
        /// <summary>
        /// There are three accessors, matching the video CD provider's set under the
        /// ISuperVideoCdBurnerEvents_Event names.
        /// </summary>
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
            // The UDF provider's Cleanup follows the same lock, check, unadvise, release and reset
            // order as the others.
            lock (this)
            {
                if (m_ConnectionPoint == null) return;
                foreach (IUDFDataBurnerEvents_SinkHelper sink in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                // After this line the sink list is null, and only the null check above guards
                // later calls.
                m_aEventSinkHelpers = null;
            }
        }
    }
}
