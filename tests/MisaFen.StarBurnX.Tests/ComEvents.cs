using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;

// The COM stand-ins (class factories registered in the one process-wide libole32 table, connection
// points shared through static state) are not safe to use from tests running side by side.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace MisaFen.StarBurnX.Tests
{
    /// <summary>
    /// The step .NET Framework takes when a handler is added to an event of a COM object and Mono
    /// does not (see shared/mono-com.md, Events): read [ComEventInterface] from the IXxxEvents_Event
    /// interface, create the event provider named there with the COM object as its one constructor
    /// argument, and use its add/remove.
    /// </summary>
    internal static class ComEvents
    {
        /// <summary>The provider of <typeparamref name="T"/> (an IXxxEvents_Event interface) for source.</summary>
        internal static T Provider<T>(object source) where T : class
        {
            return (T)Provider(typeof(T), source);
        }

        /// <summary>Non-generic form, for code that walks the event interfaces by reflection.</summary>
        internal static object Provider(Type eventInterface, object source)
        {
            var attr = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(
                eventInterface, typeof(ComEventInterfaceAttribute), false);
            if (attr == null)
                throw new ArgumentException(eventInterface + " has no [ComEventInterface]", nameof(eventInterface));
            object provider = Activator.CreateInstance(attr.EventProvider,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                null, new[] { source }, null);
            Made.Add((IDisposable)provider);
            return provider;
        }

        private static readonly List<IDisposable> Made = new List<IDisposable>();
        private static readonly List<object> Wrappers = new List<object>();

        /// <summary>Keeps a COM object made with new, for ReleaseWrappers.</summary>
        internal static T Wrapper<T>(T comObject)
        {
            Wrappers.Add(comObject);
            return comObject;
        }

        /// <summary>
        /// Disposes the providers made so far, which unadvises their sinks, and releases the COM
        /// objects kept by Wrapper, after a test: Mono crashes when it releases a wrapper only at
        /// shutdown, after the object behind it is gone.
        /// </summary>
        internal static void ReleaseWrappers()
        {
            foreach (IDisposable provider in Made)
                provider.Dispose();
            Made.Clear();
            foreach (object comObject in Wrappers)
                Marshal.FinalReleaseComObject(comObject);
            Wrappers.Clear();
        }

        /// <summary>The IXxxEvents interface (the source interface) that an IXxxEvents_Event interface relays.</summary>
        internal static Type SourceInterface(Type eventInterface)
        {
            var attr = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(
                eventInterface, typeof(ComEventInterfaceAttribute), false);
            return attr.SourceInterface;
        }
    }
}
