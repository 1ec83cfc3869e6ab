namespace MisaFen.StarBurnX
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    using System.Runtime.CompilerServices;
    using Microsoft.Win32;
    using System.Collections;

    internal sealed partial class IDvdVideoBurnerEvents_EventProvider : IDvdVideoBurnerEvents_Event, IDisposable
    {
        /// <summary>
        /// Held weakly so this provider does not keep the COM object alive. The object must still
        /// be alive when the first handler is added, because Init reads Target without checking it.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per added handler, shared by all seven events. It is null until
        /// the first add, and null again after the last remove of any event.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means either not yet connected or already released. Every add checks it to decide
        /// whether Init must run first.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the outgoing interface named by g and starts an empty
        /// helper list. This runs again after the last handler is removed, because that remove
        /// nulls both fields.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pCP = null;
            // The IID passed to FindConnectionPoint. It must match the event interface the sink
            // helper implements, or the container has no connection point to return.
            Guid g = new Guid(0x2e989044, 0xbabd, 0x46c8, 0x8d, 0xe4, 50, 0xf7, 0x4c, 80, 0x33, 0x57);
            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref g, out pCP);
            m_ConnectionPoint = (IConnectionPoint)pCP;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Each add opens its own COM connection with its own cookie. Adding the same delegate
        /// twice makes it run twice per event.
        /// </summary>
        public void add_OnProgress(IDvdVideoBurnerEvents_OnProgressEventHandler value)
        {
            // Serializes adds and removes so the connection point, the list and the cookies change
            // together.
            lock (this)
            {
                IDvdVideoBurnerEvents_SinkHelper sinkHelper = null;
                int cookie = 0;
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new IDvdVideoBurnerEvents_SinkHelper();
                // Advise runs before the helper is listed, so if it throws the list is left
                // unchanged. An event that arrives before the delegate is set just below finds a
                // null field and is dropped.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnProgressDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes only the first helper whose delegate equals value. A null value, or one never
        /// added, matches nothing and changes nothing.
        /// </summary>
        public void remove_OnProgress(IDvdVideoBurnerEvents_OnProgressEventHandler value)
        {
            lock (this)
            {
                // A null list means nothing was added, or the last handler is already gone.
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (index < count)
                    {
                        do
                        {
                            IDvdVideoBurnerEvents_SinkHelper sinkHelper = (IDvdVideoBurnerEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // Delegate equality compares target and method, so a separately built
                            // delegate for the same method and instance still matches.
                            if (sinkHelper.m_OnProgressDelegate != null && sinkHelper.m_OnProgressDelegate.Equals(value))
                            {
                                // The helper leaves the list before Unadvise, so if Unadvise
                                // throws it is no longer tracked.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // count was read before RemoveAt, so 1 means the list is now
                                // empty. The connection point is then released and both fields are
                                // nulled, which makes the next add call Init.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Stops after one match, so the loop never reads the list after
                                // RemoveAt has shifted it.
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as OnProgress. Only m_OnBufferDelegate is set on the new helper, so it
        /// forwards buffer events alone.
        /// </summary>
        public void add_OnBuffer(IDvdVideoBurnerEvents_OnBufferEventHandler value)
        {
            lock (this)
            {
                IDvdVideoBurnerEvents_SinkHelper sinkHelper = null;
                int cookie = 0;
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new IDvdVideoBurnerEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnBufferDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removing the last buffer handler also releases the connection if no other event has
        /// handlers left.
        /// </summary>
        public void remove_OnBuffer(IDvdVideoBurnerEvents_OnBufferEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (index < count)
                    {
                        do
                        {
                            IDvdVideoBurnerEvents_SinkHelper sinkHelper = (IDvdVideoBurnerEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (sinkHelper.m_OnBufferDelegate != null && sinkHelper.m_OnBufferDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
        }

        /// <summary>
        /// The new helper forwards only test-write-disabled events; its other delegate fields stay
        /// null.
        /// </summary>
        public void add_OnTestWriteDisabled(IDvdVideoBurnerEvents_OnTestWriteDisabledEventHandler value)
        {
            lock (this)
            {
                IDvdVideoBurnerEvents_SinkHelper sinkHelper = null;
                int cookie = 0;
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new IDvdVideoBurnerEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnTestWriteDisabledDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        public void remove_OnTestWriteDisabled(IDvdVideoBurnerEvents_OnTestWriteDisabledEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (index < count)
                    {
                        do
                        {
                            IDvdVideoBurnerEvents_SinkHelper sinkHelper = (IDvdVideoBurnerEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (sinkHelper.m_OnTestWriteDisabledDelegate != null && sinkHelper.m_OnTestWriteDisabledDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
        }

        /// <summary>
        /// A separate connection per padding handler, tracked in the shared list.
        /// </summary>
        public void add_OnPadding(IDvdVideoBurnerEvents_OnPaddingEventHandler value)
        {
            lock (this)
            {
                IDvdVideoBurnerEvents_SinkHelper sinkHelper = null;
                int cookie = 0;
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new IDvdVideoBurnerEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnPaddingDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        public void remove_OnPadding(IDvdVideoBurnerEvents_OnPaddingEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (index < count)
                    {
                        do
                        {
                            IDvdVideoBurnerEvents_SinkHelper sinkHelper = (IDvdVideoBurnerEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (sinkHelper.m_OnPaddingDelegate != null && sinkHelper.m_OnPaddingDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
        }

        /// <summary>
        /// The new helper forwards only the session-begin event.
        /// </summary>
        public void add_OnCloseSessionBegin(IDvdVideoBurnerEvents_OnCloseSessionBeginEventHandler value)
        {
            lock (this)
            {
                IDvdVideoBurnerEvents_SinkHelper sinkHelper = null;
                int cookie = 0;
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new IDvdVideoBurnerEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnCloseSessionBeginDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        public void remove_OnCloseSessionBegin(IDvdVideoBurnerEvents_OnCloseSessionBeginEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (index < count)
                    {
                        do
                        {
                            IDvdVideoBurnerEvents_SinkHelper sinkHelper = (IDvdVideoBurnerEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (sinkHelper.m_OnCloseSessionBeginDelegate != null && sinkHelper.m_OnCloseSessionBeginDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
        }

        /// <summary>
        /// The new helper forwards only the session-end event.
        /// </summary>
        public void add_OnCloseSessionEnd(IDvdVideoBurnerEvents_OnCloseSessionEndEventHandler value)
        {
            lock (this)
            {
                IDvdVideoBurnerEvents_SinkHelper sinkHelper = null;
                int cookie = 0;
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new IDvdVideoBurnerEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnCloseSessionEndDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        public void remove_OnCloseSessionEnd(IDvdVideoBurnerEvents_OnCloseSessionEndEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (index < count)
                    {
                        do
                        {
                            IDvdVideoBurnerEvents_SinkHelper sinkHelper = (IDvdVideoBurnerEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (sinkHelper.m_OnCloseSessionEndDelegate != null && sinkHelper.m_OnCloseSessionEndDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
        }

        /// <summary>
        /// A separate connection per verify handler, tracked in the shared list.
        /// </summary>
        public void add_OnVerify(IDvdVideoBurnerEvents_OnVerifyEventHandler value)
        {
            lock (this)
            {
                IDvdVideoBurnerEvents_SinkHelper sinkHelper = null;
                int cookie = 0;
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new IDvdVideoBurnerEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnVerifyDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes the first equal verify handler only; duplicates need one remove each.
        /// </summary>
        public void remove_OnVerify(IDvdVideoBurnerEvents_OnVerifyEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (index < count)
                    {
                        do
                        {
                            IDvdVideoBurnerEvents_SinkHelper sinkHelper = (IDvdVideoBurnerEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (sinkHelper.m_OnVerifyDelegate != null && sinkHelper.m_OnVerifyDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Only records the container; nothing connects until a handler is added. The cast throws
        /// if RCWToWrap is not an IConnectionPointContainer.
        /// </summary>
        public IDvdVideoBurnerEvents_EventProvider(object RCWToWrap)
        {
            m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)RCWToWrap, false);
        }

        public void Dispose()
        {
            // Finalize is called directly. Suppressing afterwards keeps the GC from calling it a
            // second time.
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
