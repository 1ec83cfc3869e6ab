/*
 * Turns .NET event subscriptions on a grabber into COM connection-point advises. On the first add,
 * Init reaches the grabber through the weak reference, asks it for the events connection point and
 * creates the sink list. Each add then makes a new sink helper, advises it, stores the cookie and
 * one delegate in it, and appends it to the list. Each remove unadvises the first helper whose
 * delegate equals the one given. When that helper was the last, the remove releases the connection
 * point, so the next add starts again from Init. Every add and remove holds a lock on the
 * provider.
 */
namespace MisaFen.StarBurnX
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    using System.Runtime.CompilerServices;
    using Microsoft.Win32;
    using System.Collections;

    internal sealed partial class IGrabberEvents_EventProvider : IGrabberEvents_Event, IDisposable
    {
        /// <summary>
        /// Weak, so the provider does not keep the grabber object alive. That object must still be
        /// alive at the first add.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Holds one entry per added handler, each with its own cookie. It is null before Init and
        /// again after the last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null here is also the sign that nothing is set up, which makes the next add call Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// The interface id passed to FindConnectionPoint selects which of the object's connection
        /// points comes back.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pCP = null;
            Guid g = new Guid(0xc4c2ff99, 0x86bd, 0x4343, 0x95, 130, 0x4c, 0x36, 0xef, 0x34, 0xb1, 0x86);
            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref g, out pCP);
            m_ConnectionPoint = (IConnectionPoint)pCP;
            // The list is created only here, so it exists exactly while the connection point does.
            m_aEventSinkHelpers = new ArrayList();
        }

        public void add_OnProgress(IGrabberEvents_OnProgressEventHandler value)
        {
            // Locking the provider serializes adds and removes, so two first adds cannot both run
            // Init.
            lock (this)
            {
                IGrabberEvents_SinkHelper sinkHelper = null;
                int cookie = 0;
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                // A new sink is made for every add, even for a delegate already added. Adding the
                // same handler twice gives two connections, and the handler then runs twice per
                // callback.
                sinkHelper = new IGrabberEvents_SinkHelper();
                // If Advise throws, the sink is never put in the list, while the connection point
                // stays set up.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // The cookie is kept on the sink so that remove can hand it back to Unadvise.
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnProgressDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes only the first matching sink, so a handler added twice needs two removes.
        /// Removing a handler that was never added, or removing before any add, does nothing.
        /// </summary>
        public void remove_OnProgress(IGrabberEvents_OnProgressEventHandler value)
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
                            IGrabberEvents_SinkHelper sinkHelper = (IGrabberEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // Delegate equality compares target and method, so a new delegate
                            // built from the same object and method still matches.
                            if (sinkHelper.m_OnProgressDelegate != null && sinkHelper.m_OnProgressDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // count is the size taken before RemoveAt, so count <= 1 means the
                                // list is now empty. With one sink, count is 1, the connection
                                // point is released and both fields go null.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Leaving the loop right after one removal keeps the stale count
                                // from being used against the shorter list.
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
        /// Follows the same steps as add_OnProgress, but stores the delegate in the
        /// compressing-progress field.
        /// </summary>
        public void add_OnFileCompressingProgress(IGrabberEvents_OnFileCompressingProgressEventHandler value)
        {
            lock (this)
            {
                IGrabberEvents_SinkHelper sinkHelper = null;
                int cookie = 0;
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new IGrabberEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnFileCompressingProgressDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Works like remove_OnProgress, matching on the compressing-progress delegate.
        /// </summary>
        public void remove_OnFileCompressingProgress(IGrabberEvents_OnFileCompressingProgressEventHandler value)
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
                            IGrabberEvents_SinkHelper sinkHelper = (IGrabberEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (sinkHelper.m_OnFileCompressingProgressDelegate != null && sinkHelper.m_OnFileCompressingProgressDelegate.Equals(value))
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
        /// Follows the same steps as add_OnProgress, but stores the delegate in the bad-block
        /// field.
        /// </summary>
        public void add_OnBadBlockHit(IGrabberEvents_OnBadBlockHitEventHandler value)
        {
            lock (this)
            {
                IGrabberEvents_SinkHelper sinkHelper = null;
                int cookie = 0;
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new IGrabberEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnBadBlockHitDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Works like remove_OnProgress, matching on the bad-block delegate.
        /// </summary>
        public void remove_OnBadBlockHit(IGrabberEvents_OnBadBlockHitEventHandler value)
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
                            IGrabberEvents_SinkHelper sinkHelper = (IGrabberEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (sinkHelper.m_OnBadBlockHitDelegate != null && sinkHelper.m_OnBadBlockHitDelegate.Equals(value))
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
        /// The cast runs here, so an object that is not an IConnectionPointContainer fails at
        /// construction rather than at the first add. The false argument means the weak reference
        /// does not track resurrection.
        /// </summary>
        public IGrabberEvents_EventProvider(object RCWToWrap)
        {
            m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)RCWToWrap, false);
        }

        /// <summary>
        /// Cleanup unadvises every sink now; nothing does it later, as there is no finalizer.
        /// </summary>
        public void Dispose()
        {
            Cleanup();
            GC.SuppressFinalize(this);
        }
    }
}
