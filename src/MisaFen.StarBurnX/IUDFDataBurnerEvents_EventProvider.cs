/*
 * Connects COM connection-point events of the IUDFDataBurnerEvents interface to .NET events. Each
 * handler subscription becomes a separate sink helper, advised on one shared connection point that
 * is looked up lazily from the container passed to the constructor. The constructor only stores
 * the container. The first add on any of the eight events calls Init, which finds the connection
 * point and creates the helper list. Every accessor takes a monitor lock on the instance, so adds
 * and removes on different events are serialized against the same shared state. Removing the last
 * remaining helper unadvises it, releases the connection point and nulls both fields, so the next
 * add runs Init again.
 */
namespace MisaFen.StarBurnX {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    
    
    internal sealed partial class IUDFDataBurnerEvents_EventProvider : MisaFen.StarBurnX.IUDFDataBurnerEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Assigned by the constructor. Init reads it each time the connection point has to be
        /// looked up, including after the last handler was removed.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds one sink helper per successful add, in order of addition, across all eight events.
        /// It is null before the first add and again after the last helper is removed; remove
        /// accessors test it for null to tell that nothing is advised.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null until the first add. While it is non-null, Init is skipped and every new helper is
        /// advised on this same connection point. It is reset to null together with the helper list
        /// when the last helper is removed.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the outgoing interface identified below and starts a
        /// new, empty helper list. The accessors call it only while holding the instance lock and
        /// only when m_ConnectionPoint is null.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.UCOMIConnectionPoint tempConnectionPoint = null;
            // The Guid(byte[]) constructor requires exactly 16 bytes; this array is the interface
            // identifier handed to FindConnectionPoint.
            System.Guid tempConnectionPointGuid = new System.Guid(new byte[] {
                        224,
                        253,
                        121,
                        10,
                        255,
                        108,
                        224,
                        66,
                        159,
                        117,
                        73,
                        178,
                        25,
                        172,
                        23,
                        228});
            // FindConnectionPoint is declared without PreserveSig, so a failing HRESULT surfaces
            // as an exception. The add accessor then leaves through its finally block, releasing
            // the lock, with both fields still null.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tempConnectionPointGuid, out tempConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.UCOMIConnectionPoint)(tempConnectionPoint));
            // The list is created only after the lookup succeeds. A failed lookup therefore leaves
            // the list null, and the next add tries Init again.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// These add and remove accessors set the pattern that the seven other events repeat. They
        /// differ only in which delegate field of the helper they set and compare.
        /// </summary>
        public event MisaFen.StarBurnX.IUDFDataBurnerEvents_OnBufferUnderrunEventHandler OnBufferUnderrun {
            add {
                // Locks on the instance itself. Every accessor of every event locks the same
                // object, because they all share the connection point and the helper list.
                System.Threading.Monitor.Enter(this);
                try {
                    // The connection point is looked up on the first add, and again on the first
                    // add after the last handler was removed.
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    // A fresh helper is made per handler, even if the same delegate was added
                    // before. Adding one handler twice yields two helpers and two cookies.
                    MisaFen.StarBurnX.IUDFDataBurnerEvents_SinkHelper tempSinkHelper = new MisaFen.StarBurnX.IUDFDataBurnerEvents_SinkHelper();
                    int tempCookie = 0;
                    // Advise registers the helper as an event sink and returns the cookie that
                    // Unadvise needs later. If Advise throws, the helper is never stored in the
                    // list.
                    this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                    tempSinkHelper.m_dwCookie = tempCookie;
                    // Only this event's delegate field is assigned here. Remove accessors match a
                    // helper by the field of their own event.
                    tempSinkHelper.m_OnBufferUnderrunDelegate = value;
                    // The helper is stored last, so the list only holds helpers whose Advise call
                    // returned.
                    this.m_aEventSinkHelpers.Add(tempSinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Removes at most one subscription: the first helper, in order of addition, whose
            // delegate for this event equals the given one.
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    // Null means nothing has been added since construction, or the last helper was
                    // already removed. Removing then does nothing.
                    if ((this.m_aEventSinkHelpers == null)) {
                        return;
                    }
                    int tempIndex = 0;
                    // tempCount is taken before any removal, so a tempCount of 1 below means the
                    // matched helper was the only one in the list, whatever event it served.
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    while ((tempIndex < tempCount)) {
                        MisaFen.StarBurnX.IUDFDataBurnerEvents_SinkHelper tempSinkHelper = ((MisaFen.StarBurnX.IUDFDataBurnerEvents_SinkHelper)(this.m_aEventSinkHelpers[tempIndex]));
                        // Delegate.Equals compares target and method, and the whole invocation
                        // list for multicast delegates. A new delegate built from the same object
                        // and method therefore still matches the stored one.
                        if (((tempSinkHelper.m_OnBufferUnderrunDelegate != null) 
                                    && tempSinkHelper.m_OnBufferUnderrunDelegate.Equals(value) == true)) {
                            // The break right after this block ends the loop once the list has
                            // shifted, so no index past the removal is read.
                            this.m_aEventSinkHelpers.RemoveAt(tempIndex);
                            // Unadvise takes the cookie that Advise returned for this very helper,
                            // so only this subscription is cut at the source.
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // Example: with one OnProgress and one OnBuffer handler added,
                            // removing OnProgress sees tempCount 2 and keeps the connection point.
                            // Removing OnBuffer afterwards sees tempCount 1, releases the
                            // connection point and nulls both fields.
                            if ((tempCount <= 1)) {
                                // ReleaseComObject drops the runtime wrapper's reference to the
                                // connection point. Nulling the fields afterwards makes the next
                                // add run Init for a new lookup.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        // Reached only when this helper does not match. A handler that was never
                        // added runs the loop to its end and changes nothing.
                        tempIndex = (tempIndex + 1);
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same add and remove logic as OnBufferUnderrun, keyed on m_OnCloseSessionEndDelegate. A
        /// handler added here shares the connection point with handlers of every other event.
        /// </summary>
        public event MisaFen.StarBurnX.IUDFDataBurnerEvents_OnCloseSessionEndEventHandler OnCloseSessionEnd {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    MisaFen.StarBurnX.IUDFDataBurnerEvents_SinkHelper tempSinkHelper = new MisaFen.StarBurnX.IUDFDataBurnerEvents_SinkHelper();
                    int tempCookie = 0;
                    // Each add costs its own Advise call on the shared connection point, even when
                    // helpers for other events are already advised.
                    this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                    tempSinkHelper.m_dwCookie = tempCookie;
                    tempSinkHelper.m_OnCloseSessionEndDelegate = value;
                    this.m_aEventSinkHelpers.Add(tempSinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers == null)) {
                        return;
                    }
                    int tempIndex = 0;
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    while ((tempIndex < tempCount)) {
                        MisaFen.StarBurnX.IUDFDataBurnerEvents_SinkHelper tempSinkHelper = ((MisaFen.StarBurnX.IUDFDataBurnerEvents_SinkHelper)(this.m_aEventSinkHelpers[tempIndex]));
                        if (((tempSinkHelper.m_OnCloseSessionEndDelegate != null) 
                                    && tempSinkHelper.m_OnCloseSessionEndDelegate.Equals(value) == true)) {
                            this.m_aEventSinkHelpers.RemoveAt(tempIndex);
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if ((tempCount <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        tempIndex = (tempIndex + 1);
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Matching uses m_OnCloseSessionBeginDelegate only. Removing a handler from this event
        /// therefore selects only a helper whose field for this event holds an equal delegate, even
        /// when the list holds helpers of several events.
        /// </summary>
        public event MisaFen.StarBurnX.IUDFDataBurnerEvents_OnCloseSessionBeginEventHandler OnCloseSessionBegin {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    MisaFen.StarBurnX.IUDFDataBurnerEvents_SinkHelper tempSinkHelper = new MisaFen.StarBurnX.IUDFDataBurnerEvents_SinkHelper();
                    int tempCookie = 0;
                    this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                    tempSinkHelper.m_dwCookie = tempCookie;
                    tempSinkHelper.m_OnCloseSessionBeginDelegate = value;
                    this.m_aEventSinkHelpers.Add(tempSinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers == null)) {
                        return;
                    }
                    int tempIndex = 0;
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    while ((tempIndex < tempCount)) {
                        MisaFen.StarBurnX.IUDFDataBurnerEvents_SinkHelper tempSinkHelper = ((MisaFen.StarBurnX.IUDFDataBurnerEvents_SinkHelper)(this.m_aEventSinkHelpers[tempIndex]));
                        if (((tempSinkHelper.m_OnCloseSessionBeginDelegate != null) 
                                    && tempSinkHelper.m_OnCloseSessionBeginDelegate.Equals(value) == true)) {
                            this.m_aEventSinkHelpers.RemoveAt(tempIndex);
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if ((tempCount <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        tempIndex = (tempIndex + 1);
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same pattern with m_OnVerifyDelegate. Removing the only OnVerify handler while handlers
        /// of other events remain keeps the connection point, because tempCount counts the helpers
        /// of all events.
        /// </summary>
        public event MisaFen.StarBurnX.IUDFDataBurnerEvents_OnVerifyEventHandler OnVerify {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    MisaFen.StarBurnX.IUDFDataBurnerEvents_SinkHelper tempSinkHelper = new MisaFen.StarBurnX.IUDFDataBurnerEvents_SinkHelper();
                    int tempCookie = 0;
                    this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                    tempSinkHelper.m_dwCookie = tempCookie;
                    tempSinkHelper.m_OnVerifyDelegate = value;
                    this.m_aEventSinkHelpers.Add(tempSinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers == null)) {
                        return;
                    }
                    int tempIndex = 0;
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    while ((tempIndex < tempCount)) {
                        MisaFen.StarBurnX.IUDFDataBurnerEvents_SinkHelper tempSinkHelper = ((MisaFen.StarBurnX.IUDFDataBurnerEvents_SinkHelper)(this.m_aEventSinkHelpers[tempIndex]));
                        if (((tempSinkHelper.m_OnVerifyDelegate != null) 
                                    && tempSinkHelper.m_OnVerifyDelegate.Equals(value) == true)) {
                            this.m_aEventSinkHelpers.RemoveAt(tempIndex);
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if ((tempCount <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        tempIndex = (tempIndex + 1);
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Uses m_OnTestWriteDisabledDelegate. An add here after every other handler was removed
        /// triggers Init, since removing the last helper nulled the connection point.
        /// </summary>
        public event MisaFen.StarBurnX.IUDFDataBurnerEvents_OnTestWriteDisabledEventHandler OnTestWriteDisabled {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    MisaFen.StarBurnX.IUDFDataBurnerEvents_SinkHelper tempSinkHelper = new MisaFen.StarBurnX.IUDFDataBurnerEvents_SinkHelper();
                    int tempCookie = 0;
                    this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                    tempSinkHelper.m_dwCookie = tempCookie;
                    tempSinkHelper.m_OnTestWriteDisabledDelegate = value;
                    this.m_aEventSinkHelpers.Add(tempSinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers == null)) {
                        return;
                    }
                    int tempIndex = 0;
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    while ((tempIndex < tempCount)) {
                        MisaFen.StarBurnX.IUDFDataBurnerEvents_SinkHelper tempSinkHelper = ((MisaFen.StarBurnX.IUDFDataBurnerEvents_SinkHelper)(this.m_aEventSinkHelpers[tempIndex]));
                        if (((tempSinkHelper.m_OnTestWriteDisabledDelegate != null) 
                                    && tempSinkHelper.m_OnTestWriteDisabledDelegate.Equals(value) == true)) {
                            this.m_aEventSinkHelpers.RemoveAt(tempIndex);
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if ((tempCount <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        tempIndex = (tempIndex + 1);
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Uses m_OnNameCollisionDelegate. A remove here before any add on any event returns at the
        /// null check without touching the connection point.
        /// </summary>
        public event MisaFen.StarBurnX.IUDFDataBurnerEvents_OnNameCollisionEventHandler OnNameCollision {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    MisaFen.StarBurnX.IUDFDataBurnerEvents_SinkHelper tempSinkHelper = new MisaFen.StarBurnX.IUDFDataBurnerEvents_SinkHelper();
                    int tempCookie = 0;
                    this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                    tempSinkHelper.m_dwCookie = tempCookie;
                    tempSinkHelper.m_OnNameCollisionDelegate = value;
                    this.m_aEventSinkHelpers.Add(tempSinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers == null)) {
                        return;
                    }
                    int tempIndex = 0;
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    while ((tempIndex < tempCount)) {
                        MisaFen.StarBurnX.IUDFDataBurnerEvents_SinkHelper tempSinkHelper = ((MisaFen.StarBurnX.IUDFDataBurnerEvents_SinkHelper)(this.m_aEventSinkHelpers[tempIndex]));
                        if (((tempSinkHelper.m_OnNameCollisionDelegate != null) 
                                    && tempSinkHelper.m_OnNameCollisionDelegate.Equals(value) == true)) {
                            this.m_aEventSinkHelpers.RemoveAt(tempIndex);
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if ((tempCount <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        tempIndex = (tempIndex + 1);
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Uses m_OnBufferDelegate. If the same delegate was added here twice, two removes are
        /// needed before both of its cookies are unadvised, because each remove stops at the first
        /// match.
        /// </summary>
        public event MisaFen.StarBurnX.IUDFDataBurnerEvents_OnBufferEventHandler OnBuffer {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    MisaFen.StarBurnX.IUDFDataBurnerEvents_SinkHelper tempSinkHelper = new MisaFen.StarBurnX.IUDFDataBurnerEvents_SinkHelper();
                    int tempCookie = 0;
                    this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                    tempSinkHelper.m_dwCookie = tempCookie;
                    tempSinkHelper.m_OnBufferDelegate = value;
                    this.m_aEventSinkHelpers.Add(tempSinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers == null)) {
                        return;
                    }
                    int tempIndex = 0;
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    while ((tempIndex < tempCount)) {
                        MisaFen.StarBurnX.IUDFDataBurnerEvents_SinkHelper tempSinkHelper = ((MisaFen.StarBurnX.IUDFDataBurnerEvents_SinkHelper)(this.m_aEventSinkHelpers[tempIndex]));
                        if (((tempSinkHelper.m_OnBufferDelegate != null) 
                                    && tempSinkHelper.m_OnBufferDelegate.Equals(value) == true)) {
                            this.m_aEventSinkHelpers.RemoveAt(tempIndex);
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if ((tempCount <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        tempIndex = (tempIndex + 1);
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Uses m_OnProgressDelegate, with the same lock, lazy Init, advise and unadvise steps as
        /// the events above.
        /// </summary>
        public event MisaFen.StarBurnX.IUDFDataBurnerEvents_OnProgressEventHandler OnProgress {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    MisaFen.StarBurnX.IUDFDataBurnerEvents_SinkHelper tempSinkHelper = new MisaFen.StarBurnX.IUDFDataBurnerEvents_SinkHelper();
                    int tempCookie = 0;
                    this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                    tempSinkHelper.m_dwCookie = tempCookie;
                    tempSinkHelper.m_OnProgressDelegate = value;
                    this.m_aEventSinkHelpers.Add(tempSinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers == null)) {
                        return;
                    }
                    int tempIndex = 0;
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    while ((tempIndex < tempCount)) {
                        MisaFen.StarBurnX.IUDFDataBurnerEvents_SinkHelper tempSinkHelper = ((MisaFen.StarBurnX.IUDFDataBurnerEvents_SinkHelper)(this.m_aEventSinkHelpers[tempIndex]));
                        if (((tempSinkHelper.m_OnProgressDelegate != null) 
                                    && tempSinkHelper.m_OnProgressDelegate.Equals(value) == true)) {
                            this.m_aEventSinkHelpers.RemoveAt(tempIndex);
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // tempCount above 1 means other helpers, possibly of other events,
                            // still rely on the connection point, so it is kept.
                            if ((tempCount <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        tempIndex = (tempIndex + 1);
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Only casts and stores the container; no connection point is found and no sink is advised
        /// until the first handler is added. The cast throws InvalidCastException if the object
        /// does not implement the container interface.
        /// </summary>
        public IUDFDataBurnerEvents_EventProvider(object connectionPointContainer) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.UCOMIConnectionPointContainer)(connectionPointContainer));
        }

        /// <summary>
        /// Hands teardown to Cleanup. The remove accessors never call it; they release the
        /// connection point themselves when the list empties.
        /// </summary>
        public void Dispose() {
            this.Cleanup();
            // Cleanup runs first. The class has no finalizer, so SuppressFinalize has nothing to
            // skip.
            System.GC.SuppressFinalize(this);
        }
    }
}
