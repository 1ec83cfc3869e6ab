namespace MisaFen.StarBurnX {
  using System;
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;
  using System.Collections;

  internal sealed partial class ISuperVideoCdBurnerEvents_EventProvider : ISuperVideoCdBurnerEvents_Event, IDisposable {
    private UCOMIConnectionPointContainer m_ConnectionPointContainer;
    private ArrayList m_aEventSinkHelpers;
    private UCOMIConnectionPoint m_ConnectionPoint;

    /// <summary>
    /// Looks up the connection point only on the first subscription; until then the provider holds
    /// just the container. Each call starts a new, empty list of sinks.
    /// </summary>
    private void Init()  {
      UCOMIConnectionPoint tmp0 = null;
      Guid tmp1;
      tmp1 = unchecked((new Guid((int)(-213367354), -5181, 16945, 162, 37, 208, 24, 116, 226, 142, 151)));
      // FindConnectionPoint surfaces a failing HRESULT as a COM exception. In that case the out
      // value stays null and nothing is assigned to the fields.
      m_ConnectionPointContainer.FindConnectionPoint(ref tmp1, out tmp0);
      m_ConnectionPoint = (UCOMIConnectionPoint)tmp0;
      m_aEventSinkHelpers = new ArrayList();
    }

    public void add_OnTestWriteDisabled(ISuperVideoCdBurnerEvents_OnTestWriteDisabledEventHandler handler)  {
      // Add and remove both lock this instance. Init, the list and the teardown of the connection
      // point therefore never run partway while another thread subscribes or unsubscribes.
      System.Threading.Monitor.Enter(this);
      try {
        // Null before the first subscription and again after the last handler has been removed.
        if (m_ConnectionPoint == null) {
          Init();
        }
        ISuperVideoCdBurnerEvents_SinkHelper tmp0 = new ISuperVideoCdBurnerEvents_SinkHelper();
        int tmp1;
        unchecked {
          tmp1 = 0;
        }
        // Each handler gets its own sink and its own Advise call. The returned cookie is the only
        // way to Unadvise this sink later, so it is stored on the helper before the helper joins
        // the list.
        m_ConnectionPoint.Advise(tmp0, out tmp1);
        unchecked {
          tmp0.m_dwCookie = tmp1;
        }
        // Only this delegate field is set. The sink's other callbacks find their fields null and
        // return without doing anything, so this handler sees only its own event.
        tmp0.m_OnTestWriteDisabledDelegate = handler;
        m_aEventSinkHelpers.Add(tmp0);
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }

    public void remove_OnTestWriteDisabled(ISuperVideoCdBurnerEvents_OnTestWriteDisabledEventHandler handler)  {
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
            ISuperVideoCdBurnerEvents_SinkHelper tmp2;
            unchecked {
              tmp2 = (ISuperVideoCdBurnerEvents_SinkHelper)m_aEventSinkHelpers[tmp1];
            }
            // Helpers registered for other events keep this field null and are skipped. Only the
            // first helper whose delegate equals the handler is removed, so a handler added twice
            // needs two removals. An unknown handler changes nothing.
            if (tmp2.m_OnTestWriteDisabledDelegate != null && ((Delegate)tmp2.m_OnTestWriteDisabledDelegate).Equals(handler)) {
              m_aEventSinkHelpers.RemoveAt(tmp1);
              m_ConnectionPoint.Unadvise(tmp2.m_dwCookie);
              // tmp0 is the count taken before RemoveAt. A value above 1 means other sinks are
              // still advised on this connection point, so it must stay open.
              if (tmp0 > 1) {
                break;
              }
              // Removing the last sink releases the connection point and drops the list. The next
              // add_ call then finds m_ConnectionPoint null and runs Init again.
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
    /// Same subscription path as add_OnTestWriteDisabled, with only the buffer delegate set on the
    /// new sink.
    /// </summary>
    public void add_OnBuffer(ISuperVideoCdBurnerEvents_OnBufferEventHandler handler)  {
      System.Threading.Monitor.Enter(this);
      try {
        if (m_ConnectionPoint == null) {
          Init();
        }
        ISuperVideoCdBurnerEvents_SinkHelper tmp0 = new ISuperVideoCdBurnerEvents_SinkHelper();
        int tmp1;
        unchecked {
          tmp1 = 0;
        }
        m_ConnectionPoint.Advise(tmp0, out tmp1);
        unchecked {
          tmp0.m_dwCookie = tmp1;
        }
        tmp0.m_OnBufferDelegate = handler;
        m_aEventSinkHelpers.Add(tmp0);
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }

    public void remove_OnBuffer(ISuperVideoCdBurnerEvents_OnBufferEventHandler handler)  {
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
            ISuperVideoCdBurnerEvents_SinkHelper tmp2;
            unchecked {
              tmp2 = (ISuperVideoCdBurnerEvents_SinkHelper)m_aEventSinkHelpers[tmp1];
            }
            // Helpers for other events leave this field null and are not matched.
            if (tmp2.m_OnBufferDelegate != null && ((Delegate)tmp2.m_OnBufferDelegate).Equals(handler)) {
              m_aEventSinkHelpers.RemoveAt(tmp1);
              m_ConnectionPoint.Unadvise(tmp2.m_dwCookie);
              if (tmp0 > 1) {
                break;
              }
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
    /// Same subscription path, with only the progress delegate set on the new sink.
    /// </summary>
    public void add_OnProgress(ISuperVideoCdBurnerEvents_OnProgressEventHandler handler)  {
      System.Threading.Monitor.Enter(this);
      try {
        if (m_ConnectionPoint == null) {
          Init();
        }
        ISuperVideoCdBurnerEvents_SinkHelper tmp0 = new ISuperVideoCdBurnerEvents_SinkHelper();
        int tmp1;
        unchecked {
          tmp1 = 0;
        }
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

    public void remove_OnProgress(ISuperVideoCdBurnerEvents_OnProgressEventHandler handler)  {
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
            ISuperVideoCdBurnerEvents_SinkHelper tmp2;
            unchecked {
              tmp2 = (ISuperVideoCdBurnerEvents_SinkHelper)m_aEventSinkHelpers[tmp1];
            }
            // Helpers for other events leave this field null and are not matched.
            if (tmp2.m_OnProgressDelegate != null && ((Delegate)tmp2.m_OnProgressDelegate).Equals(handler)) {
              m_aEventSinkHelpers.RemoveAt(tmp1);
              m_ConnectionPoint.Unadvise(tmp2.m_dwCookie);
              if (tmp0 > 1) {
                break;
              }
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
    /// The object must implement UCOMIConnectionPointContainer or this cast throws
    /// InvalidCastException. No connection point is looked up here.
    /// </summary>
    public ISuperVideoCdBurnerEvents_EventProvider(object objectWithCP)  {
      unchecked {
        m_ConnectionPointContainer = (UCOMIConnectionPointContainer)objectWithCP;
      }
    }

    public void Dispose()  {
      this.Cleanup();
      System.GC.SuppressFinalize(this);
    }

  }



  /// <summary>
  /// ComSourceInterfaces takes a list of event interface names, each ended by a null character and
  /// the list ended by a second one. Handlers attach through IAudioBurnerEvents_Event.
  /// </summary>
  [ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("MisaFen.StarBurnX.IAudioBurnerEvents\0\0"), Guid("86768E57-3BA7-4E97-856C-8189BF3BD05E"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
  public class AudioBurnerClass : IAudioBurner, AudioBurner, IAudioBurnerEvents_Event {
    /// <summary>
    /// InternalCall externs have no managed body; the runtime forwards each call to the underlying
    /// COM object. The DispId matches the member when it is called through dispatch.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern AudioTrack AddFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);

    [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
    public virtual extern void Burn([In] bool TestBurn);

    [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
    public virtual extern void Cancel();

    public virtual extern event IAudioBurnerEvents_OnProgressEventHandler OnProgress;
    public virtual extern event IAudioBurnerEvents_OnBufferEventHandler OnBuffer;
    public virtual extern event IAudioBurnerEvents_OnTestWriteDisabledEventHandler OnTestWriteDisabled;
    public virtual extern event IAudioBurnerEvents_OnCloseSessionBeginEventHandler OnCloseSessionBegin;
    public virtual extern event IAudioBurnerEvents_OnCloseSessionEndEventHandler OnCloseSessionEnd;
    public virtual extern event IAudioBurnerEvents_OnBufferUnderrunEventHandler OnBufferUnderrun;
    public virtual extern event IAudioBurnerEvents_OnTrackWriteBeginEventHandler OnTrackWriteBegin;
  }

  [ComImport, ClassInterface(ClassInterfaceType.None), Guid("4B9FAB2D-BFD6-41AB-AC98-C9A3F0960277")]
  public class AudioTracksClass : IAudioTracks, AudioTracks, IEnumerable {
    /// <summary>
    /// DispId -4 is the standard identifier for a collection's enumerator. The custom marshaler
    /// wraps the returned COM enumerator as an IEnumerator, so foreach works over the tracks.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public virtual extern IEnumerator GetEnumerator();

    [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
    public virtual extern void Clear();

    /// <summary>
    /// The index is handed to the COM object as is; its range is checked there, not here.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
    public virtual extern void Remove([In] int Index);
  }


  internal sealed partial class IDiscEraserEvents_EventProvider : IDiscEraserEvents_Event, IDisposable {
    private UCOMIConnectionPointContainer m_ConnectionPointContainer;
    private ArrayList m_aEventSinkHelpers;
    private UCOMIConnectionPoint m_ConnectionPoint;

    /// <summary>
    /// Same lazy lookup as above, with the eraser's event interface identifier.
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
