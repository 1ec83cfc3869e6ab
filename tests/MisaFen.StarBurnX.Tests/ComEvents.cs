using System;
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
            return Activator.CreateInstance(attr.EventProvider,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                null, new[] { source }, null);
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
