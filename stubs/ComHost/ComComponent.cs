// Stand-in for the event side of a native COM component, and for the part of the COM runtime that
// creates an event provider when a component is cast to an _Event interface. This platform has no
// COM, so nothing else can play these parts; with this stand-in the libraries' event providers and
// sink helpers run for real. Used by tests/ and example/ only, never by a library.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ComHost
{
    public sealed class ComComponent : IConnectionPointContainer
    {
        internal const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        internal const int CONNECT_E_CANNOTCONNECT = unchecked((int)0x80040202);

        private readonly Dictionary<Guid, ConnectionPoint> points = new Dictionary<Guid, ConnectionPoint>();
        private readonly Dictionary<Type, object> providers = new Dictionary<Type, object>();

        /// <summary>The component behind a coclass: one connection point per interface its ComSourceInterfaces names.</summary>
        public ComComponent(Type coclass) : this(SourceInterfacesOf(coclass))
        {
        }

        /// <summary>A component that sources the given event interfaces.</summary>
        public ComComponent(Type[] sourceInterfaces)
        {
            foreach (Type source in sourceInterfaces)
                points[source.GUID] = new ConnectionPoint(source);
        }

        /// <summary>
        /// The source interfaces a coclass names: separated by '\0', plain names resolved in the
        /// coclass's assembly, assembly-qualified ones through Type.GetType.
        /// </summary>
        public static Type[] SourceInterfacesOf(Type coclass)
        {
            ComSourceInterfacesAttribute attribute = coclass.GetCustomAttribute<ComSourceInterfacesAttribute>();
            if (attribute == null)
                return new Type[0];
            return attribute.Value.Split('\0', StringSplitOptions.RemoveEmptyEntries)
                .Select(name => name.Contains(',') ? Type.GetType(name, true) : coclass.Assembly.GetType(name, true))
                .ToArray();
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (!points.TryGetValue(riid, out ConnectionPoint point))
                throw new COMException("The component has no connection point for " + riid + ".", CONNECT_E_NOCONNECTION);
            ppCP = point;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// What the runtime does when the component is cast to the _Event interface T: once per T,
        /// it creates the provider that T's ComEventInterfaceAttribute names, over this component.
        /// </summary>
        public T Events<T>() where T : class
        {
            if (!providers.TryGetValue(typeof(T), out object provider))
            {
                Type providerType = typeof(T).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
                provider = Activator.CreateInstance(providerType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { this }, null);
                providers[typeof(T)] = provider;
            }
            return (T)provider;
        }

        /// <summary>
        /// Fires an event as the component would: calls the method of that name on every sink
        /// advised on a source interface that declares it, in cookie order. Returns the arguments,
        /// so a value a handler set through a ref parameter can be read back.
        /// </summary>
        public object[] Raise(string method, params object[] args)
        {
            bool declared = false;
            foreach (ConnectionPoint point in points.Values)
            {
                MethodInfo target = point.Interface.GetMethod(method);
                if (target == null)
                    continue;
                declared = true;
                foreach (object sink in point.Sinks)
                    target.Invoke(sink, args);
            }
            if (!declared)
                throw new ArgumentException("No source interface of the component declares " + method + ".", nameof(method));
            return args;
        }

        /// <summary>The number of sinks advised on a source interface.</summary>
        public int SinkCount(Type sourceInterface)
        {
            return points.TryGetValue(sourceInterface.GUID, out ConnectionPoint point) ? point.Sinks.Count() : 0;
        }
    }
}
