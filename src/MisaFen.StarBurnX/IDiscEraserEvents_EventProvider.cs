namespace MisaFen.StarBurnX {
  using System;
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;
  using System.Collections;

  internal sealed partial class IDiscEraserEvents_EventProvider : IDiscEraserEvents_Event, IDisposable {
    private UCOMIConnectionPointContainer m_ConnectionPointContainer;
    private ArrayList m_aEventSinkHelpers;
    private UCOMIConnectionPoint m_ConnectionPoint;

    /// <summary>
    /// Same lazy lookup as in the Super Video CD provider, with the eraser's event interface
    /// identifier.
    /// </summary>
    private void Init()  {
      UCOMIConnectionPoint tmp0 = null;
      Guid tmp1;
      tmp1 = unchecked((new Guid((int)(-1477738958), -6655, 16780, 159, 96, 173, 24, 157, 46, 243, 184)));
      m_ConnectionPointContainer.FindConnectionPoint(ref tmp1, out tmp0);
      m_ConnectionPoint = (UCOMIConnectionPoint)tmp0;
      m_aEventSinkHelpers = new ArrayList();
    }

    public void add_OnProgress(IDiscEraserEvents_OnProgressEventHandler handler)  {
      System.Threading.Monitor.Enter(this);
      try {
        if (m_ConnectionPoint == null) {
          Init();
        }
        IDiscEraserEvents_SinkHelper tmp0 = new IDiscEraserEvents_SinkHelper();
        int tmp1;
        unchecked {
          tmp1 = 0;
        }
        // The cookie from Advise is kept on the helper so this one sink can later be detached.
        m_ConnectionPoint.Advise(tmp0, out tmp1);
        unchecked {
          tmp0.m_dwCookie = tmp1;
        }
        tmp0.m_OnProgressDelegate = handler;
        m_aEventSinkHelpers.Add(tmp0);
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }

    public void remove_OnProgress(IDiscEraserEvents_OnProgressEventHandler handler)  {
      System.Threading.Monitor.Enter(this);
      try {
        if (m_aEventSinkHelpers == null) return;
        int tmp0;
        unchecked {
          tmp0 = m_aEventSinkHelpers.Count;
        }
        int tmp1;
        unchecked {
          tmp1 = 0;
        }
        if (tmp1 < tmp0) {
          do {
            IDiscEraserEvents_SinkHelper tmp2;
            unchecked {
              tmp2 = (IDiscEraserEvents_SinkHelper)m_aEventSinkHelpers[tmp1];
            }
            // Delegate equality picks the helper for this handler; only the first match is
            // removed.
            if (tmp2.m_OnProgressDelegate != null && ((Delegate)tmp2.m_OnProgressDelegate).Equals(handler)) {
              m_aEventSinkHelpers.RemoveAt(tmp1);
              m_ConnectionPoint.Unadvise(tmp2.m_dwCookie);
              // The connection point stays open while other sinks remain on it.
              if (tmp0 > 1) {
                break;
              }
              // Only the last sink releases the connection point; the next add_OnProgress runs
              // Init again.
              Marshal.ReleaseComObject(m_ConnectionPoint);
              m_ConnectionPoint = null;
              m_aEventSinkHelpers = null;
              break;
            }
            unchecked {
              tmp1 = tmp1 + 1;
            }
          } while (tmp1 < tmp0);
        }
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }

    /// <summary>
    /// The cast requires a connection point container; the lookup itself waits until the first
    /// add_OnProgress.
    /// </summary>
    public IDiscEraserEvents_EventProvider(object objectWithCP)  {
      unchecked {
        m_ConnectionPointContainer = (UCOMIConnectionPointContainer)objectWithCP;
      }
    }

    public void Dispose()  {
      this.Cleanup();
      System.GC.SuppressFinalize(this);
    }

  }
}
