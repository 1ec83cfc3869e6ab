/*
 * Bridges .NET event subscriptions to a COM connection point found on the object passed to the
 * constructor. Each add method lazily looks up the connection point, advises a new sink helper
 * holding the one handler, and records the sink with its cookie in a shared list. Each remove
 * method finds the first sink carrying an equal delegate, unadvises it by cookie, and drops the
 * connection point and list once the last sink is gone, so a later add looks the connection point
 * up again. All add and remove calls lock on this instance, which serializes changes to the shared
 * fields.
 */
namespace MisaFen.StarBurnX {
  using System;
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;
  using System.Collections;

  internal sealed partial class ISuperVideoCdBurnerEvents_EventProvider : ISuperVideoCdBurnerEvents_Event, IDisposable {
    /// <summary>
    /// Supplies the connection point lookup; set once by the constructor and reused by every later
    /// Init.
    /// </summary>
    private UCOMIConnectionPointContainer m_ConnectionPointContainer;
    /// <summary>
    /// One sink per added handler, in order of adding; null before the first add and again after
    /// the last sink is removed.
    /// </summary>
    private ArrayList m_aEventSinkHelpers;
    /// <summary>
    /// Null until the first add and again after the last removal, which is how the add methods
    /// decide whether Init must run.
    /// </summary>
    private UCOMIConnectionPoint m_ConnectionPoint;

    private void Init()  {
      UCOMIConnectionPoint connectionPoint = null;
      Guid guid = new Guid(-213367354, -5181, 16945, 162, 37, 208, 24, 116, 226, 142, 151);
      // The GUID is passed by reference to the container, and the resulting connection point is
      // stored for all later Advise and Unadvise calls.
      m_ConnectionPointContainer.FindConnectionPoint(ref guid, out connectionPoint);
      m_ConnectionPoint = connectionPoint;
      // Starts a fresh list each time Init runs, so sinks from before a full release are never
      // mixed in.
      m_aEventSinkHelpers = new ArrayList();
    }

    public void add_OnTestWriteDisabled(ISuperVideoCdBurnerEvents_OnTestWriteDisabledEventHandler handler)  {
      System.Threading.Monitor.Enter(this);
      try {
        if (m_ConnectionPoint == null) {
          Init();
        }
        ISuperVideoCdBurnerEvents_SinkHelper eventSinkHelper = new ISuperVideoCdBurnerEvents_SinkHelper();
        int cookie = 0;
        // Advise registers the sink with the COM object and returns a cookie, which is kept
        // because Unadvise needs it to detach this exact sink.
        m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
        eventSinkHelper.m_dwCookie = cookie;
        // Each sink carries only this one delegate, so adding the same handler twice creates two
        // separate sinks.
        eventSinkHelper.m_OnTestWriteDisabledDelegate = handler;
        m_aEventSinkHelpers.Add(eventSinkHelper);
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }

    public void remove_OnTestWriteDisabled(ISuperVideoCdBurnerEvents_OnTestWriteDisabledEventHandler handler)  {
      System.Threading.Monitor.Enter(this);
      try {
        // A null list means nothing is advised, so there is nothing to unadvise or release.
        if (m_aEventSinkHelpers == null) return;
        int count;
        count = m_aEventSinkHelpers.Count;
        int index;
        index = 0;
        if (index < count) {
          do {
            ISuperVideoCdBurnerEvents_SinkHelper eventSinkHelper;
            eventSinkHelper = (ISuperVideoCdBurnerEvents_SinkHelper)m_aEventSinkHelpers[index];
            // Stops at the first match, so one call removes one sink even when the same handler
            // was added several times.
            if (eventSinkHelper.m_OnTestWriteDisabledDelegate != null && eventSinkHelper.m_OnTestWriteDisabledDelegate.Equals(handler)) {
              m_aEventSinkHelpers.RemoveAt(index);
              m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
              // count is the number of sinks before RemoveAt. A value above 1 means other sinks are
              // still advised on this connection point, so it must stay open.
              if (count > 1) {
                break;
              }
              // Reached only when the removed sink was the last one. For example, with two
              // handlers added, the first removal sees count 2 and breaks, and the second sees
              // count 1 and releases the connection point here.
              Marshal.ReleaseComObject(m_ConnectionPoint);
              m_ConnectionPoint = null;
              m_aEventSinkHelpers = null;
              break;
            }
            index = index + 1;
          } while (index < count);
        }
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }

    public void add_OnBuffer(ISuperVideoCdBurnerEvents_OnBufferEventHandler handler)  {
      System.Threading.Monitor.Enter(this);
      try {
        if (m_ConnectionPoint == null) {
          Init();
        }
        ISuperVideoCdBurnerEvents_SinkHelper eventSinkHelper = new ISuperVideoCdBurnerEvents_SinkHelper();
        int cookie = 0;
        m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
        eventSinkHelper.m_dwCookie = cookie;
        eventSinkHelper.m_OnBufferDelegate = handler;
        m_aEventSinkHelpers.Add(eventSinkHelper);
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }

    public void remove_OnBuffer(ISuperVideoCdBurnerEvents_OnBufferEventHandler handler)  {
      System.Threading.Monitor.Enter(this);
      try {
        if (m_aEventSinkHelpers == null) return;
        int count;
        count = m_aEventSinkHelpers.Count;
        int index;
        index = 0;
        if (index < count) {
          do {
            ISuperVideoCdBurnerEvents_SinkHelper eventSinkHelper;
            eventSinkHelper = (ISuperVideoCdBurnerEvents_SinkHelper)m_aEventSinkHelpers[index];
            // Only sinks created by add_OnBuffer have this delegate set, so sinks for other events
            // are skipped.
            if (eventSinkHelper.m_OnBufferDelegate != null && eventSinkHelper.m_OnBufferDelegate.Equals(handler)) {
              m_aEventSinkHelpers.RemoveAt(index);
              m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
              if (count > 1) {
                break;
              }
              Marshal.ReleaseComObject(m_ConnectionPoint);
              m_ConnectionPoint = null;
              m_aEventSinkHelpers = null;
              break;
            }
            index = index + 1;
          } while (index < count);
        }
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }

    public void add_OnProgress(ISuperVideoCdBurnerEvents_OnProgressEventHandler handler)  {
      System.Threading.Monitor.Enter(this);
      try {
        if (m_ConnectionPoint == null) {
          Init();
        }
        ISuperVideoCdBurnerEvents_SinkHelper eventSinkHelper = new ISuperVideoCdBurnerEvents_SinkHelper();
        int cookie = 0;
        m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
        eventSinkHelper.m_dwCookie = cookie;
        eventSinkHelper.m_OnProgressDelegate = handler;
        m_aEventSinkHelpers.Add(eventSinkHelper);
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }

    public void remove_OnProgress(ISuperVideoCdBurnerEvents_OnProgressEventHandler handler)  {
      System.Threading.Monitor.Enter(this);
      try {
        if (m_aEventSinkHelpers == null) return;
        int count;
        count = m_aEventSinkHelpers.Count;
        int index;
        index = 0;
        if (index < count) {
          do {
            ISuperVideoCdBurnerEvents_SinkHelper eventSinkHelper;
            eventSinkHelper = (ISuperVideoCdBurnerEvents_SinkHelper)m_aEventSinkHelpers[index];
            // Only sinks created by add_OnProgress have this delegate set, so sinks for other
            // events are skipped.
            if (eventSinkHelper.m_OnProgressDelegate != null && eventSinkHelper.m_OnProgressDelegate.Equals(handler)) {
              m_aEventSinkHelpers.RemoveAt(index);
              m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
              if (count > 1) {
                break;
              }
              Marshal.ReleaseComObject(m_ConnectionPoint);
              m_ConnectionPoint = null;
              m_aEventSinkHelpers = null;
              break;
            }
            index = index + 1;
          } while (index < count);
        }
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }

    public ISuperVideoCdBurnerEvents_EventProvider(object objectWithCP)  {
      // Nothing is looked up here; the connection point is found on the first add.
      m_ConnectionPointContainer = (UCOMIConnectionPointContainer)objectWithCP;
    }

    public void Dispose()  {
      this.Cleanup();
      // Called after Cleanup so the finalizer does not repeat the work once Dispose has run.
      System.GC.SuppressFinalize(this);
    }

  }
}
