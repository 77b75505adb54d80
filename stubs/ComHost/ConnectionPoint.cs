// Stand-in for one connection point of a native COM component: it keeps the sinks advised on one
// source interface under their cookies, as the component would. Part of the COM stand-in used by
// tests/ and example/.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ComHost
{
    internal sealed class ConnectionPoint : IConnectionPoint
    {
        private readonly SortedDictionary<int, object> sinks = new SortedDictionary<int, object>();
        private int lastCookie;

        internal ConnectionPoint(Type sourceInterface)
        {
            Interface = sourceInterface;
        }

        internal Type Interface { get; }

        /// <summary>The advised sinks in cookie order.</summary>
        internal IEnumerable<object> Sinks => new List<object>(sinks.Values);

        public void GetConnectionInterface(out Guid pIID)
        {
            pIID = Interface.GUID;
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            throw new NotSupportedException();
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            if (!Interface.IsInstanceOfType(pUnkSink))
                throw new COMException("The sink does not implement " + Interface.Name + ".", ComComponent.CONNECT_E_CANNOTCONNECT);
            pdwCookie = ++lastCookie;
            sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!sinks.Remove(dwCookie))
                throw new COMException("No sink is advised under cookie " + dwCookie + ".", ComComponent.CONNECT_E_NOCONNECTION);
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotSupportedException();
        }
    }
}
