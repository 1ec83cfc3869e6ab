using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
using System.Security.Permissions;
using MisaFen.StarBurnX;

namespace MisaFen.StarBurnX {

    /// <summary>
    /// Sink for the eraser's progress callback. There is one instance per added handler, and its
    /// delegate is assigned by the provider after Advise. With no delegate set, a progress report
    /// is ignored.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IDiscEraserEvents_SinkHelper : IDiscEraserEvents {
        public int m_dwCookie;
        /// <summary>
        /// This interface reports Elapsed and Total, while the burners report Elapsed and
        /// Remaining. Both values are passed to the handler unchanged.
        /// </summary>
        public void OnProgress(int Elapsed, int Total) {
            if (m_OnProgressDelegate != null) { 
                m_OnProgressDelegate(Elapsed, Total);
                return;
            }
            return;
        }


        public IDiscEraserEvents_OnProgressEventHandler m_OnProgressDelegate;

        internal IDiscEraserEvents_SinkHelper() {
            m_dwCookie = 0;
            
            m_OnProgressDelegate = null;
        }
    }


    internal sealed partial class IDiscEraserEvents_EventProvider : IDiscEraserEvents_Event, IDisposable {
        private WeakReference m_wkConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        private void Init() {
            IConnectionPoint pCP = null;
            // Interface ID of the eraser's outgoing event interface. FindConnectionPoint selects
            // the connection point with it.
            Guid g = new Guid(0xA7EB7E32, 0xe601, 0x418c, 0x9f, 0x60, 0xad, 0x18, 0x9d, 0x2e, 0xf3, 0xb8);
            IConnectionPointContainer pCPC = (IConnectionPointContainer) m_wkConnectionPointContainer.Target;
            pCPC.FindConnectionPoint(ref g, out pCP);
            m_ConnectionPoint = (IConnectionPoint)pCP;
            m_aEventSinkHelpers = new ArrayList();
            return;
        }

        public void add_OnProgress(IDiscEraserEvents_OnProgressEventHandler value) {

            lock (this) {
                if (m_ConnectionPoint == null) {
                    this.Init();
                }

                IDiscEraserEvents_SinkHelper helper = new IDiscEraserEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnProgressDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
            return;
        }

        public void remove_OnProgress(IDiscEraserEvents_OnProgressEventHandler value) {

            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;

                for (int i = 0; i < count; i++) {
                    IDiscEraserEvents_SinkHelper iter = (IDiscEraserEvents_SinkHelper)m_aEventSinkHelpers[i];

                    if (iter.m_OnProgressDelegate != null && iter.m_OnProgressDelegate.Equals(value)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(iter.m_dwCookie);
                        // This interface has only one event kind, so count == 1 means the last
                        // progress handler is leaving and the connection point is released.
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

        public IDiscEraserEvents_EventProvider (object container) {
            m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)container, false);
            return;
        }
        public void Dispose() { 
            this.Finalize();
            GC.SuppressFinalize(this);
            return;
        }

    }
}
