/*
 * Checks that each IXxxEvents_Event provider in the assembly relays calls from a COM connection
 * point to .NET handlers. Arguments must arrive in place, by-ref values set by handlers must
 * return to the caller, and several handlers on one event must all run. Removing a handler must
 * unadvise exactly its own sink, removing the last one must release the connection point so that a
 * later add finds it again, and Dispose must unadvise whatever is left. Handlers are built by
 * expression trees from each delegate type, so one loop covers every event. EventSource and Point
 * record FindConnectionPoint calls, cookies and unadvises for the assertions, and References reads
 * the counts held on a managed object's CCW.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using Xunit;

namespace MisaFen.StarBurnX.Tests
{
    /// <summary>
    /// The event providers and sink helpers relay a COM source's events to .NET
    /// handlers. The source here is a connection point container of the test's own. Its connection
    /// point is handed to the provider as a COM object by the engine stand-in's ConnectionPoints,
    /// because the providers call Marshal.ReleaseComObject on it when the last handler goes. Run
    /// with LD_LIBRARY_PATH pointing at stubs/ole32 (libole32.so).
    /// </summary>
    public class EventRelayTests : IDisposable
    {
        public void Dispose()
        {
            // Disposes every provider that ComEvents.Provider made in this test and releases the
            // wrappers, so no sink stays advised into the next test.
            ComEvents.ReleaseWrappers();
        }

        /// <summary>Every IXxxEvents_Event interface of the assembly; the assertion keeps the list honest.</summary>
        static readonly Type[] EventInterfaces = typeof(IDataBurnerEvents_Event).Assembly.GetTypes()
            .Where(t => t.IsInterface && t.IsDefined(typeof(ComEventInterfaceAttribute), false))
            .OrderBy(t => t.Name).ToArray();

        [Fact]
        public void AllNineEventInterfacesAreCovered()
        {
            // EventInterfaces is sorted by name, so this list is in alphabetical order. Adding or
            // removing an event interface fails here first, so the loops below are known to cover
            // all nine.
            Assert.Equal(new[] { "IAudioBurnerEvents_Event", "IDataBurnerEvents_Event", "IDiscEraserEvents_Event",
                "IDvdVideoBurnerEvents_Event", "IGrabberEvents_Event", "IImageBurnerEvents_Event",
                "ISuperVideoCdBurnerEvents_Event", "IUDFDataBurnerEvents_Event", "IVideoCdBurnerEvents_Event" },
                EventInterfaces.Select(t => t.Name));
        }

        // 1 ----------------------------------------------------------------------------------------

        [Fact]
        public void EachEventReachesOnlyItsOwnHandlerWithItsArguments()
        {
            foreach (Type evt in EventInterfaces)
            {
                // A new source per interface, so its Finds count, its sinks and its cookies start
                // fresh.
                var source = new EventSource(evt);
                object provider = ComEvents.Provider(evt, source);
                var calls = new List<string>();
                EventInfo[] events = evt.GetEvents();
                // The provider's events must match the source interface's methods one to one by
                // name, none missing and none extra.
                Assert.Equal(source.Interface.GetMethods().Select(m => m.Name).OrderBy(n => n),
                             events.Select(e => e.Name).OrderBy(n => n));
                foreach (EventInfo e in events)
                    e.AddEventHandler(provider, Recording(e.EventHandlerType, evt.Name + "." + e.Name, calls));
                // However many handlers are added, FindConnectionPoint runs once, because the
                // provider keeps the connection point it found.
                Assert.Equal(1, source.Finds);
                // Each event advises its own sink, so there is one sink per event.
                Assert.Equal(events.Length, source.Point.Sinks.Count);

                // seed is not reset between events, so each event's arguments carry numbers that
                // no earlier event used.
                int seed = 1;
                foreach (EventInfo e in events)
                {
                    calls.Clear();
                    object[] args = Arguments(source.Interface.GetMethod(e.Name), ref seed);
                    string expected = Call(evt.Name + "." + e.Name, args);
                    source.Point.Raise(e.Name, args);
                    // Exactly one recorded call shows that only the raised event's handler ran,
                    // and equal strings show its arguments arrived in order.
                    Assert.Equal(new[] { expected }, calls);
                }
                GC.KeepAlive(source);
            }
        }

        // 2 ----------------------------------------------------------------------------------------

        [Fact]
        public void TestWriteCancelSetByTheHandlerGoesBackToTheSource()
        {
            int checkedInterfaces = 0;
            foreach (Type evt in EventInterfaces)
            {
                EventInfo e = evt.GetEvent("OnTestWriteDisabled");
                // OnTestWriteDisabled is declared by only some interfaces; the others are skipped.
                if (e == null) continue;
                var source = new EventSource(evt);
                object provider = ComEvents.Provider(evt, source);
                // The delegate type differs for each interface, so the handler (ref bool cancel)
                // => cancel = true is built as an expression tree and compiled to that type.
                ParameterExpression cancel = Expression.Parameter(typeof(bool).MakeByRefType(), "cancel");
                e.AddEventHandler(provider, Expression.Lambda(e.EventHandlerType,
                    Expression.Assign(cancel, Expression.Constant(true)), cancel).Compile());

                var args = new object[] { false };
                source.Point.Raise(e.Name, args);
                // MethodInfo.Invoke writes by-ref results back into args, so true here shows that
                // the handler's value made the trip back through the provider's sink.
                Assert.True((bool)args[0], evt.Name);
                checkedInterfaces++;
                GC.KeepAlive(source);
            }
            Assert.Equal(7, checkedInterfaces); // all but IDiscEraserEvents and IGrabberEvents
        }

        [Fact]
        public void NameCollisionAnswerAndNewNameAndFileIgnoredStopGoBackToTheSource()
        {
            // Three separate sources, each with one provider and one handler, so that Point.Sink
            // finds exactly one sink to call directly and the typed return value and ref argument
            // can be read.
            var collision = new EventSource(typeof(IDataBurnerEvents_Event));
            ComEvents.Provider<IDataBurnerEvents_Event>(collision).OnNameCollision +=
                (string target, string possible, ref string selected) =>
                {
                    selected = possible;
                    return STARBURN_NAME_COLLISION_SOLUTION.STARBURN_NAME_COLLISION_RENAME_NEW;
                };
            var ignored = new EventSource(typeof(IDataBurnerEvents_Event));
            ComEvents.Provider<IDataBurnerEvents_Event>(ignored).OnFileIgnored +=
                (string path, STARBURN_FILE_TREE_PROGRESS_IGNORE_REASON reason, ref bool stop) => stop = true;
            var udf = new EventSource(typeof(IUDFDataBurnerEvents_Event));
            ComEvents.Provider<IUDFDataBurnerEvents_Event>(udf).OnNameCollision +=
                (string existing, string adding, ref string name) =>
                {
                    name = "other.txt";
                    return STARBURN_NAME_COLLISION_SOLUTION.STARBURN_NAME_COLLISION_REPLACE_OLD;
                };

            string selectedPath = "/a.txt";
            Assert.Equal(STARBURN_NAME_COLLISION_SOLUTION.STARBURN_NAME_COLLISION_RENAME_NEW,
                collision.Point.Sink<IDataBurnerEvents>().OnNameCollision("/a.txt", "/a (2).txt", ref selectedPath));
            // The handler copied possible into selected, so the source sees "/a (2).txt" in place
            // of "/a.txt".
            Assert.Equal("/a (2).txt", selectedPath);

            bool stopSession = false;
            // The reason is the enum's default value; only the stop flag matters here.
            ignored.Point.Sink<IDataBurnerEvents>().OnFileIgnored("/b.txt", default(STARBURN_FILE_TREE_PROGRESS_IGNORE_REASON), ref stopSession);
            Assert.True(stopSession);

            string addingName = "a.txt";
            Assert.Equal(STARBURN_NAME_COLLISION_SOLUTION.STARBURN_NAME_COLLISION_REPLACE_OLD,
                udf.Point.Sink<IUDFDataBurnerEvents>().OnNameCollision("/x/a.txt", "/y/a.txt", ref addingName));
            // The UDF handler's new name comes back as well as its REPLACE_OLD answer.
            Assert.Equal("other.txt", addingName);
            GC.KeepAlive(collision);
            GC.KeepAlive(ignored);
            GC.KeepAlive(udf);
        }

        // 3 ----------------------------------------------------------------------------------------

        [Fact]
        public void TwoHandlersOnOneEventBothRun()
        {
            foreach (Type evt in EventInterfaces)
                foreach (EventInfo e in evt.GetEvents())
                {
                    // A fresh source and provider for every single event, so only these two
                    // handlers are attached.
                    var source = new EventSource(evt);
                    object provider = ComEvents.Provider(evt, source);
                    var calls = new List<string>();
                    e.AddEventHandler(provider, Recording(e.EventHandlerType, "first", calls));
                    e.AddEventHandler(provider, Recording(e.EventHandlerType, "second", calls));

                    int seed = 1;
                    object[] args = Arguments(source.Interface.GetMethod(e.Name), ref seed);
                    source.Point.Raise(e.Name, args);
                    // Both handlers run once each, in the order they were added.
                    Assert.Equal(new[] { Call("first", args), Call("second", args) }, calls);
                    GC.KeepAlive(source);
                }
        }

        // 4 ----------------------------------------------------------------------------------------

        [Fact]
        public void RemovingAHandlerStopsItAndRemovingOneNeverAddedChangesNothing()
        {
            foreach (Type evt in EventInterfaces)
                foreach (EventInfo e in evt.GetEvents())
                {
                    string where = evt.Name + "." + e.Name;
                    var source = new EventSource(evt);
                    object provider = ComEvents.Provider(evt, source);
                    var calls = new List<string>();
                    e.AddEventHandler(provider, Recording(e.EventHandlerType, "kept", calls));
                    Delegate removed = Recording(e.EventHandlerType, "removed", calls);
                    e.AddEventHandler(provider, removed);
                    // Cookies only grow, so the highest one belongs to the sink made for the
                    // handler added last.
                    int removedCookie = source.Point.Sinks.Keys.Max();

                    // A newly compiled delegate is not equal to either handler that was added, so
                    // removing it must unadvise nothing and throw nothing.
                    e.RemoveEventHandler(provider, Recording(e.EventHandlerType, "never added", calls));
                    Assert.True(source.Point.Unadvised.Count == 0, where);
                    int seed = 1;
                    object[] args = Arguments(source.Interface.GetMethod(e.Name), ref seed);
                    source.Point.Raise(e.Name, args);
                    Assert.Equal(new[] { Call("kept", args), Call("removed", args) }, calls);

                    e.RemoveEventHandler(provider, removed);
                    // Only the removed handler's sink is unadvised, and the kept handler still
                    // runs afterwards.
                    Assert.Equal(new[] { removedCookie }, source.Point.Unadvised);
                    calls.Clear();
                    source.Point.Raise(e.Name, args);
                    Assert.Equal(new[] { Call("kept", args) }, calls);
                    GC.KeepAlive(source);
                }
        }

        // 5 ----------------------------------------------------------------------------------------

        [Fact]
        public void RemovingTheLastHandlerReleasesTheConnectionPointAndALaterAddFindsItAgain()
        {
            foreach (Type evt in EventInterfaces)
                foreach (EventInfo e in evt.GetEvents())
                {
                    string where = evt.Name + "." + e.Name;
                    var source = new EventSource(evt);
                    object provider = ComEvents.Provider(evt, source);
                    var calls = new List<string>();
                    Delegate first = Recording(e.EventHandlerType, "first", calls);
                    // Removing a handler before any was added must be harmless.
                    e.RemoveEventHandler(provider, first);
                    e.AddEventHandler(provider, first);
                    // Single fails unless this one add advised exactly one sink.
                    int cookie = source.Point.Sinks.Keys.Single();
                    // Above zero while the provider holds the connection point that Find wrapped
                    // for COM.
                    Assert.True(References(source.Point) > 0, where);

                    e.RemoveEventHandler(provider, first);
                    Assert.Equal(new[] { cookie }, source.Point.Unadvised);
                    // After the last handler goes, the provider must have released its wrapper
                    // around the connection point, leaving no references on Point's CCW.
                    Assert.True(References(source.Point) == 0, where + ": connection point not released");
                    // Removing it again after the release must not unadvise a second time, which
                    // Unadvise would refuse as an unknown cookie.
                    e.RemoveEventHandler(provider, first);

                    e.AddEventHandler(provider, Recording(e.EventHandlerType, "later", calls));
                    // The provider finds the connection point again instead of reusing the one it
                    // released, so Finds goes from 1 to 2.
                    Assert.True(source.Finds == 2, where + ": FindConnectionPoint not called again");
                    int seed = 1;
                    object[] args = Arguments(source.Interface.GetMethod(e.Name), ref seed);
                    source.Point.Raise(e.Name, args);
                    Assert.Equal(new[] { Call("later", args) }, calls);
                    GC.KeepAlive(source);
                }
        }

        // 6 ----------------------------------------------------------------------------------------

        [Fact]
        public void DisposeUnadvisesEverySinkLeft()
        {
            foreach (Type evt in EventInterfaces)
            {
                var source = new EventSource(evt);
                object provider = ComEvents.Provider(evt, source);
                var calls = new List<string>();
                foreach (EventInfo e in evt.GetEvents())
                    e.AddEventHandler(provider, Recording(e.EventHandlerType, e.Name, calls));
                // The cookies are copied before Dispose, which empties Sinks.
                int[] cookies = source.Point.Sinks.Keys.ToArray();

                ((IDisposable)provider).Dispose();
                // Dispose must unadvise every cookie, leave no sink and release the connection
                // point.
                Assert.Equal(cookies.OrderBy(c => c), source.Point.Unadvised.OrderBy(c => c));
                Assert.True(source.Point.Sinks.Count == 0, evt.Name);
                Assert.True(References(source.Point) == 0, evt.Name + ": connection point not released");
                GC.KeepAlive(source);
            }
        }

        // helpers ----------------------------------------------------------------------------------

        /// <summary>A handler of the given delegate type that records "tag(arg,arg,...)" and returns default.</summary>
        static Delegate Recording(Type delegateType, string tag, List<string> calls)
        {
            // The lambda takes the delegate's exact parameters, by-ref types included, and boxes
            // each one's current value into an object[] for Record.
            MethodInfo invoke = delegateType.GetMethod("Invoke");
            ParameterExpression[] ps = invoke.GetParameters()
                .Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
            Expression record = Expression.Call(typeof(EventRelayTests).GetMethod(nameof(Record), BindingFlags.Static | BindingFlags.NonPublic),
                Expression.Constant(calls), Expression.Constant(tag),
                Expression.NewArrayInit(typeof(object), ps.Select(p => Expression.Convert(p, typeof(object)))));
            // Delegates with a result return that type's default; an enum answer such as
            // OnNameCollision's gets the value 0.
            Expression body = invoke.ReturnType == typeof(void) ? record
                : Expression.Block(record, Expression.Default(invoke.ReturnType));
            return Expression.Lambda(delegateType, body, ps).Compile();
        }

        static void Record(List<string> calls, string tag, object[] args) { calls.Add(Call(tag, args)); }

        /// <summary>
        /// For example, Call("first", new object[] { 1001, "s2", false }) gives
        /// "first(1001,s2,False)".
        /// </summary>
        static string Call(string tag, object[] args) { return tag + "(" + string.Join(",", args) + ")"; }

        /// <summary>Distinct values for a source method's parameters, so swapped or dropped ones show.</summary>
        static object[] Arguments(MethodInfo method, ref int seed)
        {
            var args = new List<object>();
            foreach (ParameterInfo p in method.GetParameters())
            {
                // A by-ref parameter gets a value of its element type, which Raise passes in and
                // Invoke may overwrite.
                Type t = p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType;
                // Each parameter takes the current seed and moves it on. For (string, string, ref
                // string) starting at 1 this gives "s1", "s2", "s3" and leaves seed at 4.
                int n = seed++;
                if (t == typeof(int)) args.Add(1000 + n);
                else if (t == typeof(string)) args.Add("s" + n);
                else if (t == typeof(bool)) args.Add(n % 2 == 1);
                else if (t.IsEnum) args.Add(Enum.GetValues(t).GetValue(n % Enum.GetValues(t).Length));
                else throw new NotSupportedException(t + " in " + method);
            }
            return args.ToArray();
        }

        /// <summary>
        /// The event source: a connection point container (both container interfaces) with one
        /// connection point, for the source interface's IID only.
        /// </summary>
        sealed class EventSource : IConnectionPointContainer, UCOMIConnectionPointContainer
        {
            /// <summary>
            /// The source interface (IXxxEvents) named by the event interface's
            /// [ComEventInterface], not the _Event interface itself.
            /// </summary>
            public readonly Type Interface;
            public readonly Point Point;
            /// <summary>
            /// Counts successful FindConnectionPoint calls; a refused IID is not counted.
            /// </summary>
            public int Finds;

            public EventSource(Type eventInterface)
            {
                Interface = ComEvents.SourceInterface(eventInterface);
                Point = new Point(Interface);
            }

            object Find(Guid riid)
            {
                // Any IID other than the source interface's is refused with
                // CONNECT_E_NOCONNECTION.
                if (riid != Interface.GUID)
                    throw new COMException("no connection point for " + riid, unchecked((int)0x80040200)); // CONNECT_E_NOCONNECTION
                Finds++;
                // Each successful Find hands out a fresh COM wrapper of the same Point, so sinks
                // and counts persist across finds.
                return EngineStandIn.ConnectionPoints.Wrap(Point);
            }

            /// <summary>
            /// Both container interfaces lead to Find, so the check passes whichever one the
            /// provider asks for.
            /// </summary>
            void IConnectionPointContainer.FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) { ppCP = (IConnectionPoint)Find(riid); }
            void UCOMIConnectionPointContainer.FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP) { ppCP = (UCOMIConnectionPoint)Find(riid); }
            void IConnectionPointContainer.EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }
            void UCOMIConnectionPointContainer.EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }
        }

        /// <summary>Records Advise/Unadvise and raises an event on every advised sink, in advise order.</summary>
        sealed class Point : IConnectionPoint, UCOMIConnectionPoint
        {
            readonly Type sourceInterface;
            /// <summary>
            /// The first cookie is 101. Cookies only grow and are never reused, so a stale cookie
            /// cannot match a newer sink.
            /// </summary>
            int lastCookie = 100;
            /// <summary>
            /// Sorted by cookie, so Raise and Keys go in advise order.
            /// </summary>
            public readonly SortedDictionary<int, object> Sinks = new SortedDictionary<int, object>();
            /// <summary>
            /// Cookies in the order they were unadvised; a cookie stays listed after its sink is
            /// gone.
            /// </summary>
            public readonly List<int> Unadvised = new List<int>();

            public Point(Type sourceInterface) { this.sourceInterface = sourceInterface; }

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                // A sink that does not implement the source interface is refused with
                // CONNECT_E_CANNOTCONNECT.
                if (!sourceInterface.IsInstanceOfType(pUnkSink))
                    throw new COMException("sink lacks " + sourceInterface.Name, unchecked((int)0x80040202)); // CONNECT_E_CANNOTCONNECT
                pdwCookie = ++lastCookie;
                Sinks.Add(pdwCookie, pUnkSink);
            }

            public void Unadvise(int dwCookie)
            {
                // Unknown or already removed cookies throw, so any double unadvise by a provider
                // fails the test.
                if (!Sinks.Remove(dwCookie))
                    throw new COMException("unknown cookie " + dwCookie, unchecked((int)0x80040200)); // CONNECT_E_NOCONNECTION
                Unadvised.Add(dwCookie);
            }

            /// <summary>The one advised sink, cast to the source interface, for calls with typed results.</summary>
            public T Sink<T>() { return (T)Sinks.Values.Single(); }

            /// <summary>Calls the source interface's method on each sink; by-ref arguments come back in args.</summary>
            public void Raise(string method, object[] args)
            {
                MethodInfo m = sourceInterface.GetMethod(method);
                // Runs over a copy, so a sink added or removed during a raise cannot break the
                // enumeration.
                foreach (object sink in Sinks.Values.ToArray())
                    m.Invoke(sink, args);
            }

            /// <summary>
            /// Reports the source interface's IID, the only one Find accepts.
            /// </summary>
            public void GetConnectionInterface(out Guid pIID) { pIID = sourceInterface.GUID; }
            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotImplementedException(); }
            public void GetConnectionPointContainer(out UCOMIConnectionPointContainer ppCPC) { throw new NotImplementedException(); }
            public void EnumConnections(out IEnumConnections ppEnum) { throw new NotImplementedException(); }
            public void EnumConnections(out UCOMIEnumConnections ppEnum) { throw new NotImplementedException(); }
        }

        /// <summary>References held on the managed object's CCW, i.e. by COM objects not yet released.</summary>
        static int References(object managed)
        {
            // GetIUnknownForObject adds one reference and Release takes it away again, returning
            // the count that remains, which is the references held by others. Holding the
            // connection point gives 1, and after release the result is 0.
            return Marshal.Release(Marshal.GetIUnknownForObject(managed));
        }
    }
}
