/*
 * Gives .NET code subscribe and unsubscribe access to the disc eraser's progress event. It uses
 * the UCOMI connection-point interfaces. Adding a handler lazily finds the connection point,
 * advises a new sink helper that carries the handler, and stores the helper. Removing a handler
 * unadvises the first matching helper. When it was the only one, the connection point is released
 * and both fields are reset so a later add starts over.
 */
namespace MisaFen.StarBurnX {
  using System;
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;
  using System.Collections;

  internal sealed partial class IDiscEraserEvents_EventProvider : IDiscEraserEvents_Event, IDisposable {
    /// <summary>
    /// The container is held by a strong reference, unlike a weak-reference design, so it stays
    /// reachable as long as this provider does.
    /// </summary>
    private UCOMIConnectionPointContainer m_ConnectionPointContainer;
    private ArrayList m_aEventSinkHelpers;
    private UCOMIConnectionPoint m_ConnectionPoint;

    /// <summary>
    /// Same lazy lookup as in the Super Video CD provider, with the eraser's event interface
    /// identifier.
    /// </summary>
    private void Init()  {
      UCOMIConnectionPoint connectionPoint = null;
      Guid guid = new Guid(-1477738958, -6655, 16780, 159, 96, 173, 24, 157, 46, 243, 184);
      m_ConnectionPointContainer.FindConnectionPoint(ref guid, out connectionPoint);
      m_ConnectionPoint = connectionPoint;
      m_aEventSinkHelpers = new ArrayList();
    }

    public void add_OnProgress(IDiscEraserEvents_OnProgressEventHandler handler)  {
      // Monitor.Enter with Exit in finally behaves like a lock statement: the monitor is released
      // even if Init or Advise throws.
      System.Threading.Monitor.Enter(this);
      try {
        if (m_ConnectionPoint == null) {
          Init();
        }
        IDiscEraserEvents_SinkHelper eventSinkHelper = new IDiscEraserEvents_SinkHelper();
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

    public void remove_OnProgress(IDiscEraserEvents_OnProgressEventHandler handler)  {
      System.Threading.Monitor.Enter(this);
      try {
        // Nothing has been added yet, or the last handler was already removed.
        if (m_aEventSinkHelpers == null) return;
        int count;
        count = m_aEventSinkHelpers.Count;
        int index;
        index = 0;
        // The guard keeps the do-while from reading index 0 of an empty list.
        if (index < count) {
          do {
            IDiscEraserEvents_SinkHelper eventSinkHelper;
            eventSinkHelper = (IDiscEraserEvents_SinkHelper)m_aEventSinkHelpers[index];
            if (eventSinkHelper.m_OnProgressDelegate != null && eventSinkHelper.m_OnProgressDelegate.Equals(handler)) {
              m_aEventSinkHelpers.RemoveAt(index);
              m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
              // Other helpers remain, so the connection point stays open. Example: count 2 breaks
              // here, while count 1 falls through to the release below.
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

    /// <summary>
    /// The cast throws InvalidCastException when the object is not a connection-point container.
    /// </summary>
    public IDiscEraserEvents_EventProvider(object objectWithCP)  {
      m_ConnectionPointContainer = (UCOMIConnectionPointContainer)objectWithCP;
    }

    public void Dispose()  {
      this.Cleanup();
      System.GC.SuppressFinalize(this);
    }

  }
}
