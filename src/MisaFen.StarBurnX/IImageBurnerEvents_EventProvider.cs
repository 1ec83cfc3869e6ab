/*
 * Lets .NET code subscribe to the burner's COM events as delegates. Each add_ method finds the
 * source's single connection point on first use, advises a new sink helper that holds just that
 * handler, and records the helper, with its cookie, in a list that all events share. Each remove_
 * method looks for the first helper whose field for that event equals the handler and unadvises
 * its cookie. When that helper was the last one of any event, it also releases the connection
 * point and drops the list, so the next add_ starts again through Init. The add_ and remove_
 * methods touch the connection point and the list only under a lock on the provider, and they set
 * or clear both together.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;

namespace MisaFen.StarBurnX
{
    // <summary>
    // ConnectionPoint helper class for IImageBurnerEvents
    // </summary>
    /// <summary>
    /// Every add_ call advises a new sink helper on the same connection point. Three subscriptions
    /// therefore mean three COM connections, each with its own cookie, and the component calls each
    /// of them.
    /// </summary>
    internal sealed partial class IImageBurnerEvents_EventProvider :
        IImageBurnerEvents_Event, IDisposable
    {
        // <summary>
        // ctor
        // </summary>
        public IImageBurnerEvents_EventProvider(
            Object RCWConnectionPointContainer)
        {
            // The container is held weakly, so the provider does not keep the COM source alive.
            // The cast throws InvalidCastException here if the object does not implement
            // IConnectionPointContainer.
            m_wkConnectionPointContainer =
                new WeakReference((IConnectionPointContainer)RCWConnectionPointContainer, false);
        }

        // <summary>
        // Find the connection point object supplied by the event source.
        // </summary>
        /// <summary>
        /// Runs under the lock on the first subscription, and again after the last one was removed.
        /// Each run creates a new, empty sink list.
        /// </summary>
        private void Init()
        {
            IConnectionPoint aConnectionPoint;

            // The Guid(byte[]) constructor needs exactly 16 bytes, and this ID names the event
            // interface whose connection point is requested. If the container has been collected,
            // Target is null and the call below throws before any field is assigned.
            Guid aConnectionPointIID = new Guid(
                new byte[] {
                    0xaf, 0x48, 0x71, 0xa1, 0x6a, 0x9a, 0xd9, 0x43,
                    0xbf, 0xde, 0xbd, 0xb6, 0x46, 0xd5, 0x2a, 0xd7

                });

            ((IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(
                ref aConnectionPointIID, out aConnectionPoint);

            // Both fields are assigned only after FindConnectionPoint returns. A failed lookup
            // therefore leaves m_ConnectionPoint null, and the next add_ tries Init again.
            m_ConnectionPoint = (IConnectionPoint)aConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        // <summary>
        // IImageBurnerEvents.OnProgress Event
        // </summary>
        public void add_OnProgress(IImageBurnerEvents_OnProgressEventHandler Handler)
        {
            // Locking on the provider makes every add_ and remove_ run one at a time, so two first
            // subscriptions cannot both run Init and replace each other's list.
            lock (this)
            {
                // A null connection point means nothing has subscribed yet, or the last
                // subscription was removed. Either way, Init must build the connection point and a
                // fresh list before Advise can run.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                // Each helper carries only this event's delegate, so its other delegate fields
                // stay null. The remove_ methods rely on this to tell helpers apart by event.
                IImageBurnerEvents_SinkHelper aSinkHelper = new IImageBurnerEvents_SinkHelper();
                int aCookie = 0;
                // Advise hands the helper to the source and returns the cookie for this
                // connection. If Advise throws, nothing has been added to the list.
                m_ConnectionPoint.Advise(aSinkHelper, out aCookie);
                // The cookie is stored on the helper because Unadvise needs it later to end
                // exactly this connection and leave the others in place.
                aSinkHelper.m_dwCookie = aCookie;
                aSinkHelper.m_OnProgressDelegate = Handler;
                // Adding the same handler twice gives two entries and two connections, so it must
                // be removed twice to drop both.
                m_aEventSinkHelpers.Add(aSinkHelper);
            }
        }

        /// <summary>
        /// Removes only the first helper whose OnProgress delegate equals Handler. A handler that
        /// was never added, or a call when nothing is subscribed, changes nothing.
        /// </summary>
        public void remove_OnProgress(IImageBurnerEvents_OnProgressEventHandler Handler)
        {
            lock (this)
            {
                // The list is null before the first add_ and after the last remove, so in that
                // case there is nothing to search.
                if (m_aEventSinkHelpers != null)
                {
                    int aInd = 0;
                    // The count is read before any removal. The loop breaks right after removing,
                    // so the old bound is never used on the shorter list, and the value still
                    // shows whether this helper was the only one.
                    int aCnt = m_aEventSinkHelpers.Count;
                    while (aInd < aCnt)
                    {
                        IImageBurnerEvents_SinkHelper aSinkHelper = (IImageBurnerEvents_SinkHelper)m_aEventSinkHelpers[aInd];
                        // Delegate Equals compares the target object and the method, so a new
                        // delegate built from the same method on the same object matches. Helpers
                        // made for other events have null here and are skipped.
                        if (aSinkHelper.m_OnProgressDelegate != null && aSinkHelper.m_OnProgressDelegate.Equals(Handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(aInd);
                            // The stored cookie tells the source which of its connections to end.
                            // The other helpers keep their connections.
                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);

                            // Example: with OnProgress h1 and OnBuffer h2 subscribed, the list is
                            // [p, b]. Removing h1 sees a count of 2, so the connection point stays
                            // for b. Removing h2 afterwards sees a count of 1 and tears everything
                            // down.
                            if (aCnt == 1)
                            {
                                // Releasing the connection point's wrapper and nulling both fields
                                // together keeps them in step. The next add_ of any event then
                                // sees null and calls Init.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        aInd++;
                    }
                }
            }
        }


        // <summary>
        // IImageBurnerEvents.OnBuffer Event
        // </summary>
        public void add_OnBuffer(IImageBurnerEvents_OnBufferEventHandler Handler)
        {
            // Same steps as add_OnProgress. Only the delegate field set on the new helper differs,
            // and the helper joins the same list and connection point as every other event.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                // A separate helper even when other events already have helpers, so each
                // subscription is unadvised on its own.
                IImageBurnerEvents_SinkHelper aSinkHelper = new IImageBurnerEvents_SinkHelper();
                int aCookie = 0;
                m_ConnectionPoint.Advise(aSinkHelper, out aCookie);
                aSinkHelper.m_dwCookie = aCookie;
                aSinkHelper.m_OnBufferDelegate = Handler;
                m_aEventSinkHelpers.Add(aSinkHelper);
            }
        }

        public void remove_OnBuffer(IImageBurnerEvents_OnBufferEventHandler Handler)
        {
            lock (this)
            {
                // Same search as remove_OnProgress, but it compares the OnBuffer field.
                if (m_aEventSinkHelpers != null)
                {
                    int aInd = 0;
                    int aCnt = m_aEventSinkHelpers.Count;
                    while (aInd < aCnt)
                    {
                        IImageBurnerEvents_SinkHelper aSinkHelper = (IImageBurnerEvents_SinkHelper)m_aEventSinkHelpers[aInd];
                        if (aSinkHelper.m_OnBufferDelegate != null && aSinkHelper.m_OnBufferDelegate.Equals(Handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(aInd);
                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);

                            // The count includes helpers of every event, so teardown happens only
                            // when no subscription of any kind remains.
                            if (aCnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        aInd++;
                    }
                }
            }
        }


        // <summary>
        // IImageBurnerEvents.OnTestWriteDisabled Event
        // </summary>
        public void add_OnTestWriteDisabled(IImageBurnerEvents_OnTestWriteDisabledEventHandler Handler)
        {
            // Same pattern again: find or build the shared connection point, then advise one new
            // helper for this handler.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IImageBurnerEvents_SinkHelper aSinkHelper = new IImageBurnerEvents_SinkHelper();
                int aCookie = 0;
                m_ConnectionPoint.Advise(aSinkHelper, out aCookie);
                aSinkHelper.m_dwCookie = aCookie;
                aSinkHelper.m_OnTestWriteDisabledDelegate = Handler;
                m_aEventSinkHelpers.Add(aSinkHelper);
            }
        }

        public void remove_OnTestWriteDisabled(IImageBurnerEvents_OnTestWriteDisabledEventHandler Handler)
        {
            lock (this)
            {
                // A null list here means nothing of any event is subscribed, so the call returns
                // without touching the connection point.
                if (m_aEventSinkHelpers != null)
                {
                    int aInd = 0;
                    int aCnt = m_aEventSinkHelpers.Count;
                    while (aInd < aCnt)
                    {
                        IImageBurnerEvents_SinkHelper aSinkHelper = (IImageBurnerEvents_SinkHelper)m_aEventSinkHelpers[aInd];
                        if (aSinkHelper.m_OnTestWriteDisabledDelegate != null && aSinkHelper.m_OnTestWriteDisabledDelegate.Equals(Handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(aInd);
                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);

                            if (aCnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        aInd++;
                    }
                }
            }
        }


        // <summary>
        // IImageBurnerEvents.OnVerify Event
        // </summary>
        public void add_OnVerify(IImageBurnerEvents_OnVerifyEventHandler Handler)
        {
            // Verify subscriptions share the connection point with the write-side events above.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IImageBurnerEvents_SinkHelper aSinkHelper = new IImageBurnerEvents_SinkHelper();
                int aCookie = 0;
                m_ConnectionPoint.Advise(aSinkHelper, out aCookie);
                aSinkHelper.m_dwCookie = aCookie;
                aSinkHelper.m_OnVerifyDelegate = Handler;
                m_aEventSinkHelpers.Add(aSinkHelper);
            }
        }

        public void remove_OnVerify(IImageBurnerEvents_OnVerifyEventHandler Handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int aInd = 0;
                    int aCnt = m_aEventSinkHelpers.Count;
                    while (aInd < aCnt)
                    {
                        IImageBurnerEvents_SinkHelper aSinkHelper = (IImageBurnerEvents_SinkHelper)m_aEventSinkHelpers[aInd];
                        // Only helpers created by add_OnVerify have this field set, so only they
                        // can match.
                        if (aSinkHelper.m_OnVerifyDelegate != null && aSinkHelper.m_OnVerifyDelegate.Equals(Handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(aInd);
                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);

                            if (aCnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        aInd++;
                    }
                }
            }
        }


        // <summary>
        // IImageBurnerEvents.OnPadding Event
        // </summary>
        public void add_OnPadding(IImageBurnerEvents_OnPaddingEventHandler Handler)
        {
            // Same lazy Init and one-helper-per-call advise as the other add_ methods.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IImageBurnerEvents_SinkHelper aSinkHelper = new IImageBurnerEvents_SinkHelper();
                int aCookie = 0;
                m_ConnectionPoint.Advise(aSinkHelper, out aCookie);
                aSinkHelper.m_dwCookie = aCookie;
                aSinkHelper.m_OnPaddingDelegate = Handler;
                m_aEventSinkHelpers.Add(aSinkHelper);
            }
        }

        public void remove_OnPadding(IImageBurnerEvents_OnPaddingEventHandler Handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int aInd = 0;
                    int aCnt = m_aEventSinkHelpers.Count;
                    while (aInd < aCnt)
                    {
                        IImageBurnerEvents_SinkHelper aSinkHelper = (IImageBurnerEvents_SinkHelper)m_aEventSinkHelpers[aInd];
                        // Only the first match is removed. A second Padding subscription of the
                        // same handler stays connected until it is removed again.
                        if (aSinkHelper.m_OnPaddingDelegate != null && aSinkHelper.m_OnPaddingDelegate.Equals(Handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(aInd);
                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);

                            if (aCnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        aInd++;
                    }
                }
            }
        }


        // <summary>
        // IImageBurnerEvents.OnCloseSessionBegin Event
        // </summary>
        public void add_OnCloseSessionBegin(IImageBurnerEvents_OnCloseSessionBeginEventHandler Handler)
        {
            // The session events take no arguments, but each subscription still gets its own
            // helper and cookie.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IImageBurnerEvents_SinkHelper aSinkHelper = new IImageBurnerEvents_SinkHelper();
                int aCookie = 0;
                m_ConnectionPoint.Advise(aSinkHelper, out aCookie);
                aSinkHelper.m_dwCookie = aCookie;
                aSinkHelper.m_OnCloseSessionBeginDelegate = Handler;
                m_aEventSinkHelpers.Add(aSinkHelper);
            }
        }

        public void remove_OnCloseSessionBegin(IImageBurnerEvents_OnCloseSessionBeginEventHandler Handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int aInd = 0;
                    int aCnt = m_aEventSinkHelpers.Count;
                    while (aInd < aCnt)
                    {
                        IImageBurnerEvents_SinkHelper aSinkHelper = (IImageBurnerEvents_SinkHelper)m_aEventSinkHelpers[aInd];
                        if (aSinkHelper.m_OnCloseSessionBeginDelegate != null && aSinkHelper.m_OnCloseSessionBeginDelegate.Equals(Handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(aInd);
                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);

                            // A count of 1 means this close-session helper was the last entry of
                            // any event.
                            if (aCnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        aInd++;
                    }
                }
            }
        }


        // <summary>
        // IImageBurnerEvents.OnCloseSessionEnd Event
        // </summary>
        public void add_OnCloseSessionEnd(IImageBurnerEvents_OnCloseSessionEndEventHandler Handler)
        {
            // Same pattern: the handler goes into its own helper, advised on the shared connection
            // point.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IImageBurnerEvents_SinkHelper aSinkHelper = new IImageBurnerEvents_SinkHelper();
                int aCookie = 0;
                m_ConnectionPoint.Advise(aSinkHelper, out aCookie);
                aSinkHelper.m_dwCookie = aCookie;
                aSinkHelper.m_OnCloseSessionEndDelegate = Handler;
                m_aEventSinkHelpers.Add(aSinkHelper);
            }
        }

        public void remove_OnCloseSessionEnd(IImageBurnerEvents_OnCloseSessionEndEventHandler Handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int aInd = 0;
                    int aCnt = m_aEventSinkHelpers.Count;
                    while (aInd < aCnt)
                    {
                        IImageBurnerEvents_SinkHelper aSinkHelper = (IImageBurnerEvents_SinkHelper)m_aEventSinkHelpers[aInd];
                        if (aSinkHelper.m_OnCloseSessionEndDelegate != null && aSinkHelper.m_OnCloseSessionEndDelegate.Equals(Handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(aInd);
                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);

                            // Teardown resets the state that Init checks, so a later subscription
                            // rebuilds the connection point from the weakly held container.
                            if (aCnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        aInd++;
                    }
                }
            }
        }


        // <summary>
        // IImageBurnerEvents.OnBufferUnderrun Event
        // </summary>
        public void add_OnBufferUnderrun(IImageBurnerEvents_OnBufferUnderrunEventHandler Handler)
        {
            // Same pattern as the other add_ methods, for the underrun event.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IImageBurnerEvents_SinkHelper aSinkHelper = new IImageBurnerEvents_SinkHelper();
                int aCookie = 0;
                m_ConnectionPoint.Advise(aSinkHelper, out aCookie);
                aSinkHelper.m_dwCookie = aCookie;
                aSinkHelper.m_OnBufferUnderrunDelegate = Handler;
                m_aEventSinkHelpers.Add(aSinkHelper);
            }
        }

        public void remove_OnBufferUnderrun(IImageBurnerEvents_OnBufferUnderrunEventHandler Handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int aInd = 0;
                    int aCnt = m_aEventSinkHelpers.Count;
                    while (aInd < aCnt)
                    {
                        IImageBurnerEvents_SinkHelper aSinkHelper = (IImageBurnerEvents_SinkHelper)m_aEventSinkHelpers[aInd];
                        // The null check keeps helpers for other events, whose underrun field is
                        // null, from being compared.
                        if (aSinkHelper.m_OnBufferUnderrunDelegate != null && aSinkHelper.m_OnBufferUnderrunDelegate.Equals(Handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(aInd);
                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);

                            if (aCnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        aInd++;
                    }
                }
            }
        }

        /// <summary>
        /// A weak reference, so the source can be collected while subscriptions exist. Init then
        /// finds a null Target.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// One entry per add_ call across all events, in subscription order. It is null exactly
        /// when m_ConnectionPoint is null.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Shared by all events. Null means Init must run before the next Advise.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        #region IDisposable Support

        /// <summary>
        /// Calls Cleanup, then tells the garbage collector not to run a finalizer for this
        /// instance.
        /// </summary>
        public void Dispose()
        {
            Cleanup();
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
