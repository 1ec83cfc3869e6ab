// Part of a plain stand-in for the native disc-burning engine, for running the assembly under
// Mono on Linux (no real drive).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ComTypes = System.Runtime.InteropServices.ComTypes;
using MisaFen.StarBurnX;

namespace EngineStandIn
{
    /// <summary>
    /// Base of every object that raises events: a connection point container holding one
    /// connection point per event interface, and the cancel flag that the work under way checks
    /// after each event it raises.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public abstract class EventSource : ComTypes.IConnectionPointContainer, UCOMIConnectionPointContainer
    {
        private readonly List<ConnectionPoint> points = new List<ConnectionPoint>();
        private volatile bool canceled;

        protected EventSource(params Type[] eventInterfaces)
        {
            foreach (Type type in eventInterfaces)
                points.Add(new ConnectionPoint(this, type.GUID));
        }

        public void Cancel()
        {
            canceled = true;
        }

        /// <summary>Called when an operation starts: an earlier Cancel no longer counts.</summary>
        protected void Start()
        {
            canceled = false;
        }

        /// <summary>The sinks advised for event interface T, in advise order.</summary>
        protected List<T> Sinks<T>()
        {
            var sinks = new List<T>();
            foreach (object sink in Find(typeof(T).GUID).Snapshot())
                sinks.Add((T)sink);
            return sinks;
        }

        /// <summary>Calls every sink, then stops the work if Cancel was called.</summary>
        protected void Raise<T>(Action<T> call)
        {
            foreach (T sink in Sinks<T>())
                call(sink);
            if (canceled)
                throw Errors.Make(STARBURN_RESULT_CODES.STARBURN_ERR_CANCELED);
        }

        private ConnectionPoint Find(Guid iid)
        {
            foreach (ConnectionPoint point in points)
                if (point.Iid == iid)
                    return point;
            throw new COMException("No connection point for " + iid, Errors.NoConnection);
        }

        void ComTypes.IConnectionPointContainer.FindConnectionPoint(ref Guid riid, out ComTypes.IConnectionPoint ppCP)
        {
            ppCP = (ComTypes.IConnectionPoint)ConnectionPoints.Wrap(Find(riid));
        }

        void UCOMIConnectionPointContainer.FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP)
        {
            ppCP = (UCOMIConnectionPoint)ConnectionPoints.Wrap(Find(riid));
        }

        void ComTypes.IConnectionPointContainer.EnumConnectionPoints(out ComTypes.IEnumConnectionPoints ppEnum)
        {
            throw Errors.NotImplemented();
        }

        void UCOMIConnectionPointContainer.EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum)
        {
            throw Errors.NotImplemented();
        }
    }

    /// <summary>
    /// One event interface's connection point: the advised sinks under their cookies.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class ConnectionPoint : ComTypes.IConnectionPoint, UCOMIConnectionPoint
    {
        private readonly EventSource container;
        private readonly List<KeyValuePair<int, object>> sinks = new List<KeyValuePair<int, object>>();
        private int lastCookie;

        internal ConnectionPoint(EventSource container, Guid iid)
        {
            this.container = container;
            Iid = iid;
        }

        internal Guid Iid { get; private set; }

        internal List<object> Snapshot()
        {
            lock (sinks)
                return sinks.ConvertAll(pair => pair.Value);
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            lock (sinks)
            {
                pdwCookie = ++lastCookie;
                sinks.Add(new KeyValuePair<int, object>(pdwCookie, pUnkSink));
            }
        }

        public void Unadvise(int dwCookie)
        {
            lock (sinks)
            {
                int index = sinks.FindIndex(pair => pair.Key == dwCookie);
                if (index < 0)
                    throw new COMException("Unknown cookie " + dwCookie, Errors.NoConnection);
                sinks.RemoveAt(index);
            }
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            pIID = Iid;
        }

        void ComTypes.IConnectionPoint.GetConnectionPointContainer(out ComTypes.IConnectionPointContainer ppCPC)
        {
            ppCPC = container;
        }

        void UCOMIConnectionPoint.GetConnectionPointContainer(out UCOMIConnectionPointContainer ppCPC)
        {
            ppCPC = container;
        }

        void ComTypes.IConnectionPoint.EnumConnections(out ComTypes.IEnumConnections ppEnum)
        {
            throw Errors.NotImplemented();
        }

        void UCOMIConnectionPoint.EnumConnections(out UCOMIEnumConnections ppEnum)
        {
            throw Errors.NotImplemented();
        }
    }

    /// <summary>
    /// Hands out a connection point served by managed code as a COM object, as the engine hands out
    /// its own: the COM library stand-in wraps it in a native proxy that forwards each call to it,
    /// so Marshal.ReleaseComObject on what the caller gets works.
    /// </summary>
    public static class ConnectionPoints
    {
        [DllImport("ole32.dll")]
        private static extern int ConnectionPointProxy(ComTypes.IConnectionPoint inner, [MarshalAs(UnmanagedType.IUnknown)] out object proxy);

        public static object Wrap(ComTypes.IConnectionPoint point)
        {
            object proxy;
            int hr = ConnectionPointProxy(point, out proxy);
            if (hr < 0)
                throw new COMException("ConnectionPointProxy failed", hr);
            return proxy;
        }
    }
}
