/*
 * Bridges the DVD-video burner's COM connection point to .NET event subscriptions. The constructor
 * stores the object's connection point container, and the first add call runs Init, which looks up
 * the connection point for the event interface and creates the helper list. Every add creates a
 * fresh sink helper with just one delegate field set, advises it to get its own cookie, and
 * appends it to the shared list, so one list holds helpers for all event kinds. Each remove finds
 * the first helper whose matching field equals the handler and unadvises it. Once the list would
 * become empty, it releases the connection point, and the next add runs Init again. All add and
 * remove calls lock on this instance.
 */
namespace MisaFen.StarBurnX
{
    using win=System.Runtime.InteropServices;
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;


    internal sealed partial class IDvdVideoBurnerEvents_EventProvider : MisaFen.StarBurnX.IDvdVideoBurnerEvents_Event, System.IDisposable
    {
        
        /// <summary>
        /// Set by the constructor and read only in Init, so the connection point can be looked up
        /// from it again after each full teardown.
        /// </summary>
        private win::UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sink helpers of every event kind, in the order they were added. It is null before the
        /// first add and after the last helper is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until the first add and again after the last removal, and add methods take null
        /// here as the signal to run Init.
        /// </summary>
        private win::UCOMIConnectionPoint m_ConnectionPoint;

        
        /// <summary>
        /// Called only when m_ConnectionPoint is null, which in this class is also when the helper
        /// list is null, so replacing the list discards no helpers.
        /// </summary>
        private void Init()
        {
            win::UCOMIConnectionPoint connectionPoint;
            // Interface ID of the event interface whose connection point is requested.
            Guid EventsId = new Guid
                (new byte[] { 0x44, 0x90, 0x98, 0x2e, 0xbd, 0xba, 0xc8, 0x46, 0x8d, 0xe4, 0x32, 0xf7, 0x4c, 0x50, 0x33, 0x57 });
            
            // Find the connection point associated with the events IID.
            m_ConnectionPointContainer.FindConnectionPoint(ref EventsId, out connectionPoint);
            
            // A failing HRESULT from FindConnectionPoint surfaces as an exception before this
            // assignment, so m_ConnectionPoint stays null and a later add tries Init again.
            m_ConnectionPoint = (win::UCOMIConnectionPoint)connectionPoint;

            // The list is created only after the connection point is found, so it exists exactly
            // while a connection point is held.
            m_aEventSinkHelpers = new ArrayList();
        }
            
        /// <summary>
        /// Each call, even with the same handler, makes a separate COM connection. Adding one
        /// handler twice therefore means it runs twice per event and needs two removes.
        /// </summary>
        public void add_OnVerify(MisaFen.StarBurnX.IDvdVideoBurnerEvents_OnVerifyEventHandler handler)
        {
            // Locking on this serializes every add and remove of every event kind, since they all
            // share the connection point and the list.
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();

                MisaFen.StarBurnX.IDvdVideoBurnerEvents_SinkHelper spSinkHelper = new
                    MisaFen.StarBurnX.IDvdVideoBurnerEvents_SinkHelper();
                int dwCookie = 0;

                // If Advise throws, the helper is never stored, so nothing needs undoing, and
                // whatever Init set up is kept for the next call.
                m_ConnectionPoint.Advise(spSinkHelper, out dwCookie);
                    
                // The cookie must be kept on the helper because remove passes it to Unadvise to
                // end exactly this connection.
                spSinkHelper.m_dwCookie = dwCookie;
                // Only this one field is set and the helper's other callbacks stay no-ops, which
                // is what lets remove tell helpers of different kinds apart.
                spSinkHelper.m_OnVerifyDelegate += handler;

                m_aEventSinkHelpers.Add(spSinkHelper);
            }
        }
        
        /// <summary>
        /// Does nothing while the list is null, before the first add and after the last removal.
        /// Matches on delegate equality and detaches only the first matching connection. A handler
        /// that was never added changes nothing.
        /// </summary>
        public void remove_OnVerify(MisaFen.StarBurnX.IDvdVideoBurnerEvents_OnVerifyEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) return;
                // The count is taken before any removal and is compared with 1 below to detect
                // that the list is about to become empty.
                int cEventSinks = m_aEventSinkHelpers.Count;
                for (int i = 0; i < cEventSinks; i++)
                {
                    MisaFen.StarBurnX.IDvdVideoBurnerEvents_SinkHelper spSinkHelper = (MisaFen.StarBurnX.IDvdVideoBurnerEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Helpers added for other events have a null field here and are skipped, so
                    // only subscriptions of this kind are matched.
                    if( spSinkHelper.m_OnVerifyDelegate != null && 
                        spSinkHelper.m_OnVerifyDelegate.Equals(handler) == true )
                    {
                        // Removing inside the loop shifts later items and leaves cEventSinks
                        // stale, and the break below ends the loop before either matters.
                        m_aEventSinkHelpers.RemoveAt(i);
                        
                        spSinkHelper.m_OnVerifyDelegate -= handler;
                        // Tells the connection point to stop calling this helper, using the cookie
                        // recorded by the add method.
                        m_ConnectionPoint.Unadvise(spSinkHelper.m_dwCookie);

                        // Counted over helpers of every kind. With one verify and two progress
                        // subscriptions, removing the verify one leaves two and the connection
                        // point is kept; it is released only when the last one goes, with a count
                        // of 1 before removal.
                        if (cEventSinks == 1)
                        {
                            // Releasing here and nulling both fields returns the provider to its
                            // starting state, so a later add runs Init and looks the connection
                            // point up again.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                } // end for
            }
        }
        /// <summary>
        /// Same pattern as add_OnVerify, with the handler going into the helper's close-session-end
        /// field.
        /// </summary>
        public void add_OnCloseSessionEnd(MisaFen.StarBurnX.IDvdVideoBurnerEvents_OnCloseSessionEndEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();

                MisaFen.StarBurnX.IDvdVideoBurnerEvents_SinkHelper spSinkHelper = new
                    MisaFen.StarBurnX.IDvdVideoBurnerEvents_SinkHelper();
                int dwCookie = 0;

                m_ConnectionPoint.Advise(spSinkHelper, out dwCookie);
                    
                spSinkHelper.m_dwCookie = dwCookie;
                spSinkHelper.m_OnCloseSessionEndDelegate += handler;

                m_aEventSinkHelpers.Add(spSinkHelper);
            }
        }
        
        /// <summary>
        /// Returns at once when no list exists; otherwise it looks only at the close-session-end
        /// field of each helper.
        /// </summary>
        public void remove_OnCloseSessionEnd(MisaFen.StarBurnX.IDvdVideoBurnerEvents_OnCloseSessionEndEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) return;
                int cEventSinks = m_aEventSinkHelpers.Count;
                for (int i = 0; i < cEventSinks; i++)
                {
                    MisaFen.StarBurnX.IDvdVideoBurnerEvents_SinkHelper spSinkHelper = (MisaFen.StarBurnX.IDvdVideoBurnerEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if( spSinkHelper.m_OnCloseSessionEndDelegate != null && 
                        spSinkHelper.m_OnCloseSessionEndDelegate.Equals(handler) == true )
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        
                        spSinkHelper.m_OnCloseSessionEndDelegate -= handler;
                        m_ConnectionPoint.Unadvise(spSinkHelper.m_dwCookie);

                        // Released only when this was the last helper of any kind.
                        if (cEventSinks == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                } // end for
            }
        }
        /// <summary>
        /// Same pattern, filling the close-session-begin field.
        /// </summary>
        public void add_OnCloseSessionBegin(MisaFen.StarBurnX.IDvdVideoBurnerEvents_OnCloseSessionBeginEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();

                MisaFen.StarBurnX.IDvdVideoBurnerEvents_SinkHelper spSinkHelper = new
                    MisaFen.StarBurnX.IDvdVideoBurnerEvents_SinkHelper();
                int dwCookie = 0;

                m_ConnectionPoint.Advise(spSinkHelper, out dwCookie);
                    
                spSinkHelper.m_dwCookie = dwCookie;
                spSinkHelper.m_OnCloseSessionBeginDelegate += handler;

                m_aEventSinkHelpers.Add(spSinkHelper);
            }
        }
        
        /// <summary>
        /// Mirrors remove_OnVerify against the close-session-begin field.
        /// </summary>
        public void remove_OnCloseSessionBegin(MisaFen.StarBurnX.IDvdVideoBurnerEvents_OnCloseSessionBeginEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) return;
                int cEventSinks = m_aEventSinkHelpers.Count;
                for (int i = 0; i < cEventSinks; i++)
                {
                    MisaFen.StarBurnX.IDvdVideoBurnerEvents_SinkHelper spSinkHelper = (MisaFen.StarBurnX.IDvdVideoBurnerEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if( spSinkHelper.m_OnCloseSessionBeginDelegate != null && 
                        spSinkHelper.m_OnCloseSessionBeginDelegate.Equals(handler) == true )
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        
                        spSinkHelper.m_OnCloseSessionBeginDelegate -= handler;
                        m_ConnectionPoint.Unadvise(spSinkHelper.m_dwCookie);

                        if (cEventSinks == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                } // end for
            }
        }
        /// <summary>
        /// Same pattern, filling the padding field.
        /// </summary>
        public void add_OnPadding(MisaFen.StarBurnX.IDvdVideoBurnerEvents_OnPaddingEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();

                MisaFen.StarBurnX.IDvdVideoBurnerEvents_SinkHelper spSinkHelper = new
                    MisaFen.StarBurnX.IDvdVideoBurnerEvents_SinkHelper();
                int dwCookie = 0;

                m_ConnectionPoint.Advise(spSinkHelper, out dwCookie);
                    
                spSinkHelper.m_dwCookie = dwCookie;
                spSinkHelper.m_OnPaddingDelegate += handler;

                m_aEventSinkHelpers.Add(spSinkHelper);
            }
        }
        
        /// <summary>
        /// Mirrors remove_OnVerify against the padding field.
        /// </summary>
        public void remove_OnPadding(MisaFen.StarBurnX.IDvdVideoBurnerEvents_OnPaddingEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) return;
                int cEventSinks = m_aEventSinkHelpers.Count;
                for (int i = 0; i < cEventSinks; i++)
                {
                    MisaFen.StarBurnX.IDvdVideoBurnerEvents_SinkHelper spSinkHelper = (MisaFen.StarBurnX.IDvdVideoBurnerEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if( spSinkHelper.m_OnPaddingDelegate != null && 
                        spSinkHelper.m_OnPaddingDelegate.Equals(handler) == true )
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        
                        spSinkHelper.m_OnPaddingDelegate -= handler;
                        m_ConnectionPoint.Unadvise(spSinkHelper.m_dwCookie);

                        if (cEventSinks == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                } // end for
            }
        }
        /// <summary>
        /// Same pattern, filling the test-write-disabled field.
        /// </summary>
        public void add_OnTestWriteDisabled(MisaFen.StarBurnX.IDvdVideoBurnerEvents_OnTestWriteDisabledEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();

                MisaFen.StarBurnX.IDvdVideoBurnerEvents_SinkHelper spSinkHelper = new
                    MisaFen.StarBurnX.IDvdVideoBurnerEvents_SinkHelper();
                int dwCookie = 0;

                m_ConnectionPoint.Advise(spSinkHelper, out dwCookie);
                    
                spSinkHelper.m_dwCookie = dwCookie;
                spSinkHelper.m_OnTestWriteDisabledDelegate += handler;

                m_aEventSinkHelpers.Add(spSinkHelper);
            }
        }
        
        /// <summary>
        /// Mirrors remove_OnVerify against the test-write-disabled field.
        /// </summary>
        public void remove_OnTestWriteDisabled(MisaFen.StarBurnX.IDvdVideoBurnerEvents_OnTestWriteDisabledEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) return;
                int cEventSinks = m_aEventSinkHelpers.Count;
                for (int i = 0; i < cEventSinks; i++)
                {
                    MisaFen.StarBurnX.IDvdVideoBurnerEvents_SinkHelper spSinkHelper = (MisaFen.StarBurnX.IDvdVideoBurnerEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if( spSinkHelper.m_OnTestWriteDisabledDelegate != null && 
                        spSinkHelper.m_OnTestWriteDisabledDelegate.Equals(handler) == true )
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        
                        spSinkHelper.m_OnTestWriteDisabledDelegate -= handler;
                        m_ConnectionPoint.Unadvise(spSinkHelper.m_dwCookie);

                        if (cEventSinks == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // At most one Unadvise happens per remove, so a second equal handler needs
                        // a second remove.
                        break;
                    }
                } // end for
            }
        }
        /// <summary>
        /// Same pattern, filling the buffer field.
        /// </summary>
        public void add_OnBuffer(MisaFen.StarBurnX.IDvdVideoBurnerEvents_OnBufferEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();

                MisaFen.StarBurnX.IDvdVideoBurnerEvents_SinkHelper spSinkHelper = new
                    MisaFen.StarBurnX.IDvdVideoBurnerEvents_SinkHelper();
                int dwCookie = 0;

                m_ConnectionPoint.Advise(spSinkHelper, out dwCookie);
                    
                spSinkHelper.m_dwCookie = dwCookie;
                spSinkHelper.m_OnBufferDelegate += handler;

                m_aEventSinkHelpers.Add(spSinkHelper);
            }
        }
        
        /// <summary>
        /// Mirrors remove_OnVerify against the buffer field.
        /// </summary>
        public void remove_OnBuffer(MisaFen.StarBurnX.IDvdVideoBurnerEvents_OnBufferEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) return;
                int cEventSinks = m_aEventSinkHelpers.Count;
                for (int i = 0; i < cEventSinks; i++)
                {
                    MisaFen.StarBurnX.IDvdVideoBurnerEvents_SinkHelper spSinkHelper = (MisaFen.StarBurnX.IDvdVideoBurnerEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if( spSinkHelper.m_OnBufferDelegate != null && 
                        spSinkHelper.m_OnBufferDelegate.Equals(handler) == true )
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        
                        spSinkHelper.m_OnBufferDelegate -= handler;
                        m_ConnectionPoint.Unadvise(spSinkHelper.m_dwCookie);

                        if (cEventSinks == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            // With the list null, any remove before the next add returns at once.
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                } // end for
            }
        }
        /// <summary>
        /// Same pattern, filling the progress field.
        /// </summary>
        public void add_OnProgress(MisaFen.StarBurnX.IDvdVideoBurnerEvents_OnProgressEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();

                MisaFen.StarBurnX.IDvdVideoBurnerEvents_SinkHelper spSinkHelper = new
                    MisaFen.StarBurnX.IDvdVideoBurnerEvents_SinkHelper();
                int dwCookie = 0;

                m_ConnectionPoint.Advise(spSinkHelper, out dwCookie);
                    
                spSinkHelper.m_dwCookie = dwCookie;
                spSinkHelper.m_OnProgressDelegate += handler;

                m_aEventSinkHelpers.Add(spSinkHelper);
            }
        }
        
        /// <summary>
        /// Mirrors remove_OnVerify against the progress field.
        /// </summary>
        public void remove_OnProgress(MisaFen.StarBurnX.IDvdVideoBurnerEvents_OnProgressEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) return;
                int cEventSinks = m_aEventSinkHelpers.Count;
                for (int i = 0; i < cEventSinks; i++)
                {
                    MisaFen.StarBurnX.IDvdVideoBurnerEvents_SinkHelper spSinkHelper = (MisaFen.StarBurnX.IDvdVideoBurnerEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if( spSinkHelper.m_OnProgressDelegate != null && 
                        spSinkHelper.m_OnProgressDelegate.Equals(handler) == true )
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        
                        spSinkHelper.m_OnProgressDelegate -= handler;
                        m_ConnectionPoint.Unadvise(spSinkHelper.m_dwCookie);

                        if (cEventSinks == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                } // end for
            }
        }
        
        /// <summary>
        /// Does no COM work beyond the cast, which throws InvalidCastException if the object does
        /// not implement the connection point container interface. The connection point lookup
        /// waits for the first add.
        /// </summary>
        public IDvdVideoBurnerEvents_EventProvider(object ConnectionPointContainer)
        {
            m_ConnectionPointContainer = (win::UCOMIConnectionPointContainer)ConnectionPointContainer;
        }


        /// <summary>
        /// Runs Cleanup. The class has no finalizer, so SuppressFinalize has nothing to skip.
        /// </summary>
        public void Dispose()
        {
            Cleanup();
            System.GC.SuppressFinalize(this);
        }
        
    }
}
