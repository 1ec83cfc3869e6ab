/*
 * Lets .NET code subscribe to the data burner's COM events through add/remove accessor pairs, one
 * pair per event. Each add call builds a fresh IDataBurnerEvents_SinkHelper with just that event's
 * delegate set. It registers the helper with the COM connection point through Advise and records
 * it in a list. Each remove call finds the first helper holding an equal delegate for that event,
 * unadvises it and drops it from the list. The connection point and the list are created lazily on
 * the first add. They are released and set back to null when the last helper of any event is
 * removed, so the next add runs Init again. All accessors lock on the provider instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
using System.Security.Permissions;
using MisaFen.StarBurnX;

namespace MisaFen.StarBurnX {



    internal sealed partial class IDataBurnerEvents_EventProvider : IDataBurnerEvents_Event, IDisposable {
        /// <summary>
        /// The container is held through a weak reference that does not track resurrection, so this
        /// provider does not keep the COM object alive. Init reads Target each time it runs.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Holds every registered sink helper across all events, in subscription order. It is null
        /// before the first add and again after the last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// A null value means "not connected". Add accessors check it to decide whether Init must
        /// run first.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Always runs inside an add accessor's lock, so two first subscribers cannot both create
        /// the list.
        /// </summary>
        private void Init() {
            IConnectionPoint pCP = null;
            // Identifier of the outgoing event interface whose connection point is requested from
            // the container.
            Guid g = new Guid(0x5743AE6D, 0x28DB, 0x4889, 0xB4, 0xF1, 0xF4, 0x12, 0x56, 0xE8, 0xC5, 0x59);
            IConnectionPointContainer pCPC = (IConnectionPointContainer) m_wkConnectionPointContainer.Target;
            pCPC.FindConnectionPoint(ref g, out pCP);
            m_ConnectionPoint = (IConnectionPoint)pCP;
            // A new empty list replaces any earlier one, which is safe because Init runs only
            // while m_ConnectionPoint is null.
            m_aEventSinkHelpers = new ArrayList();
            return;
        }

        /// <summary>
        /// Each subscription gets its own helper and its own Advise call. Adding the same delegate
        /// twice registers two sinks and delivers the event to it twice.
        /// </summary>
        public void add_OnProgress(IDataBurnerEvents_OnProgressEventHandler value) {

            // Serializes with every other add and remove on this instance, including the lazy Init
            // and the teardown in remove.
            lock (this) {
                if (m_ConnectionPoint == null) {
                    this.Init();
                }

                IDataBurnerEvents_SinkHelper helper = new IDataBurnerEvents_SinkHelper();
                int cookie = 0;
                // The cookie returned by Advise is what Unadvise needs later, so it is stored on
                // the helper before the helper joins the list.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnProgressDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
            return;
        }

        /// <summary>
        /// Unsubscribes at most one matching helper per call; a handler added twice needs two
        /// removes. Removing a handler that was never added finds no match and changes nothing.
        /// </summary>
        public void remove_OnProgress(IDataBurnerEvents_OnProgressEventHandler value) {

            lock (this) {
                // The list is null before any add and after the final remove, and removing then is
                // a no-op.
                if (m_aEventSinkHelpers == null) {
                    return;
                }
                // Count is taken before removal and counts helpers for every event, not just this
                // one.
                int count = m_aEventSinkHelpers.Count;

                for (int i = 0; i < count; i++) {
                    IDataBurnerEvents_SinkHelper iter = (IDataBurnerEvents_SinkHelper)m_aEventSinkHelpers[i];

                    // Helpers created for other events have this field null and are skipped.
                    // Delegate Equals compares target and method, so a separately created delegate
                    // to the same method still matches.
                    if (iter.m_OnProgressDelegate != null && iter.m_OnProgressDelegate.Equals(value)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // The helper was already taken out of the list, but its local reference
                        // still supplies the cookie.
                        m_ConnectionPoint.Unadvise(iter.m_dwCookie);
                        // Example: with one OnProgress and one OnBuffer helper, removing
                        // OnProgress sees count 2 and keeps the connection. Removing OnBuffer
                        // afterwards sees count 1, releases the connection point and nulls both
                        // fields.
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Stopping right after RemoveAt means the shifted indices and the stale
                        // count are never used.
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Same pattern as add_OnProgress; the new helper carries only the buffer delegate.
        /// </summary>
        public void add_OnBuffer(IDataBurnerEvents_OnBufferEventHandler value) {

            lock (this) {
                if (m_ConnectionPoint == null) {
                    this.Init();
                }

                IDataBurnerEvents_SinkHelper helper = new IDataBurnerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnBufferDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
            return;
        }

        /// <summary>
        /// Matches on the buffer delegate alone. The connection point is released only when this
        /// was the last helper of any event.
        /// </summary>
        public void remove_OnBuffer(IDataBurnerEvents_OnBufferEventHandler value) {

            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;

                for (int i = 0; i < count; i++) {
                    IDataBurnerEvents_SinkHelper iter = (IDataBurnerEvents_SinkHelper)m_aEventSinkHelpers[i];

                    if (iter.m_OnBufferDelegate != null && iter.m_OnBufferDelegate.Equals(value)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(iter.m_dwCookie);
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Registers a separate sink whose only delegate handles name-collision events.
        /// </summary>
        public void add_OnNameCollision(IDataBurnerEvents_OnNameCollisionEventHandler value) {

            lock (this) {
                if (m_ConnectionPoint == null) {
                    this.Init();
                }

                IDataBurnerEvents_SinkHelper helper = new IDataBurnerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnNameCollisionDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
            return;
        }

        /// <summary>
        /// Same first-match, single-removal behaviour as the other remove accessors, keyed on the
        /// name-collision delegate.
        /// </summary>
        public void remove_OnNameCollision(IDataBurnerEvents_OnNameCollisionEventHandler value) {

            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;

                for (int i = 0; i < count; i++) {
                    IDataBurnerEvents_SinkHelper iter = (IDataBurnerEvents_SinkHelper)m_aEventSinkHelpers[i];

                    if (iter.m_OnNameCollisionDelegate != null && iter.m_OnNameCollisionDelegate.Equals(value)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(iter.m_dwCookie);
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// The helper forwards the test-write-disabled event, and its ref Cancel argument, to this
        /// delegate.
        /// </summary>
        public void add_OnTestWriteDisabled(IDataBurnerEvents_OnTestWriteDisabledEventHandler value) {

            lock (this) {
                if (m_ConnectionPoint == null) {
                    this.Init();
                }

                IDataBurnerEvents_SinkHelper helper = new IDataBurnerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnTestWriteDisabledDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
            return;
        }

        /// <summary>
        /// Matches on the test-write-disabled delegate; duplicates need one remove each.
        /// </summary>
        public void remove_OnTestWriteDisabled(IDataBurnerEvents_OnTestWriteDisabledEventHandler value) {

            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;

                for (int i = 0; i < count; i++) {
                    IDataBurnerEvents_SinkHelper iter = (IDataBurnerEvents_SinkHelper)m_aEventSinkHelpers[i];

                    if (iter.m_OnTestWriteDisabledDelegate != null && iter.m_OnTestWriteDisabledDelegate.Equals(value)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(iter.m_dwCookie);
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Registers a separate sink for verify events through its own Advise call.
        /// </summary>
        public void add_OnVerify(IDataBurnerEvents_OnVerifyEventHandler value) {

            lock (this) {
                if (m_ConnectionPoint == null) {
                    this.Init();
                }

                IDataBurnerEvents_SinkHelper helper = new IDataBurnerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnVerifyDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
            return;
        }

        /// <summary>
        /// Teardown of the shared connection point happens here only if the verify helper was the
        /// sole remaining helper.
        /// </summary>
        public void remove_OnVerify(IDataBurnerEvents_OnVerifyEventHandler value) {

            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;

                for (int i = 0; i < count; i++) {
                    IDataBurnerEvents_SinkHelper iter = (IDataBurnerEvents_SinkHelper)m_aEventSinkHelpers[i];

                    if (iter.m_OnVerifyDelegate != null && iter.m_OnVerifyDelegate.Equals(value)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(iter.m_dwCookie);
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Registers a sink for the close-session-begin notification only.
        /// </summary>
        public void add_OnCloseSessionBegin(IDataBurnerEvents_OnCloseSessionBeginEventHandler value) {

            lock (this) {
                if (m_ConnectionPoint == null) {
                    this.Init();
                }

                IDataBurnerEvents_SinkHelper helper = new IDataBurnerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnCloseSessionBeginDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
            return;
        }

        /// <summary>
        /// Same lookup as the other remove accessors, keyed on the close-session-begin delegate.
        /// </summary>
        public void remove_OnCloseSessionBegin(IDataBurnerEvents_OnCloseSessionBeginEventHandler value) {

            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;

                for (int i = 0; i < count; i++) {
                    IDataBurnerEvents_SinkHelper iter = (IDataBurnerEvents_SinkHelper)m_aEventSinkHelpers[i];

                    if (iter.m_OnCloseSessionBeginDelegate != null && iter.m_OnCloseSessionBeginDelegate.Equals(value)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(iter.m_dwCookie);
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Registers a sink for the close-session-end notification only.
        /// </summary>
        public void add_OnCloseSessionEnd(IDataBurnerEvents_OnCloseSessionEndEventHandler value) {

            lock (this) {
                if (m_ConnectionPoint == null) {
                    this.Init();
                }

                IDataBurnerEvents_SinkHelper helper = new IDataBurnerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnCloseSessionEndDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
            return;
        }

        /// <summary>
        /// Removes the first helper whose close-session-end delegate equals the argument.
        /// </summary>
        public void remove_OnCloseSessionEnd(IDataBurnerEvents_OnCloseSessionEndEventHandler value) {

            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;

                for (int i = 0; i < count; i++) {
                    IDataBurnerEvents_SinkHelper iter = (IDataBurnerEvents_SinkHelper)m_aEventSinkHelpers[i];

                    if (iter.m_OnCloseSessionEndDelegate != null && iter.m_OnCloseSessionEndDelegate.Equals(value)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(iter.m_dwCookie);
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Registers a sink for buffer-underrun notifications.
        /// </summary>
        public void add_OnBufferUnderrun(IDataBurnerEvents_OnBufferUnderrunEventHandler value) {

            lock (this) {
                if (m_ConnectionPoint == null) {
                    this.Init();
                }

                IDataBurnerEvents_SinkHelper helper = new IDataBurnerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnBufferUnderrunDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
            return;
        }

        /// <summary>
        /// Keyed on the buffer-underrun delegate. Unsubscribing the last remaining helper resets
        /// the provider to its unconnected state.
        /// </summary>
        public void remove_OnBufferUnderrun(IDataBurnerEvents_OnBufferUnderrunEventHandler value) {

            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;

                for (int i = 0; i < count; i++) {
                    IDataBurnerEvents_SinkHelper iter = (IDataBurnerEvents_SinkHelper)m_aEventSinkHelpers[i];

                    if (iter.m_OnBufferUnderrunDelegate != null && iter.m_OnBufferUnderrunDelegate.Equals(value)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(iter.m_dwCookie);
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Registers a sink for file-ignored notifications.
        /// </summary>
        public void add_OnFileIgnored(IDataBurnerEvents_OnFileIgnoredEventHandler value) {

            lock (this) {
                if (m_ConnectionPoint == null) {
                    this.Init();
                }

                IDataBurnerEvents_SinkHelper helper = new IDataBurnerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnFileIgnoredDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
            return;
        }

        /// <summary>
        /// Keyed on the file-ignored delegate, with the same release rule when the list holds one
        /// helper.
        /// </summary>
        public void remove_OnFileIgnored(IDataBurnerEvents_OnFileIgnoredEventHandler value) {

            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;

                for (int i = 0; i < count; i++) {
                    IDataBurnerEvents_SinkHelper iter = (IDataBurnerEvents_SinkHelper)m_aEventSinkHelpers[i];

                    if (iter.m_OnFileIgnoredDelegate != null && iter.m_OnFileIgnoredDelegate.Equals(value)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(iter.m_dwCookie);
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if the object does not implement
        /// IConnectionPointContainer. No connection point is looked up until the first add.
        /// </summary>
        public IDataBurnerEvents_EventProvider (object container) {
            m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)container, false);
            return;
        }
        /// <summary>
        /// Cleanup unadvises every sink now. The class has no finalizer, so SuppressFinalize has
        /// nothing to skip.
        /// </summary>
        public void Dispose() { 
            this.Cleanup();
            GC.SuppressFinalize(this);
            return;
        }

    }
}
