/*
 * Stand-in for the COM grid control's event source. The modelling application's COM server, which
 * owns the real ASCOGrid and EVBERATabGrid controls, is a host that is not rebuilt here; this class
 * plays only the part the event providers use: the control's connection-point container and the
 * connection point of the one source interface it raises.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace GridControlStub
{
    public sealed class GridEventSource : IConnectionPointContainer, IConnectionPoint
    {
        const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        const int CONNECT_E_CANNOTCONNECT = unchecked((int)0x80040202);

        readonly Type sourceInterface;
        readonly Dictionary<int, object> sinks = new Dictionary<int, object>();
        int lastCookie;

        /// <param name="sourceInterface">The source interface the control raises, such as typeof(_DASCOGridEvents).</param>
        public GridEventSource(Type sourceInterface)
        {
            this.sourceInterface = sourceInterface;
        }

        /// <summary>How many connections are advised.</summary>
        public int Connections => sinks.Count;

        /// <summary>Raises an event as the control does: calls the method of that name on every advised sink, through the source interface.</summary>
        public void Raise(string eventName, params object[] arguments)
        {
            var method = sourceInterface.GetMethod(eventName) ?? throw new ArgumentException("no such event: " + eventName);
            foreach (var sink in sinks.Values.ToList())
                method.Invoke(sink, arguments);
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != sourceInterface.GUID)
                throw new COMException("The control does not source " + riid, CONNECT_E_NOCONNECTION);
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            if (!sourceInterface.IsInstanceOfType(pUnkSink))
                throw new COMException("The sink does not implement " + sourceInterface.Name, CONNECT_E_CANNOTCONNECT);
            pdwCookie = ++lastCookie;
            sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!sinks.Remove(dwCookie))
                throw new COMException("No connection has cookie " + dwCookie, CONNECT_E_NOCONNECTION);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();
        public void GetConnectionInterface(out Guid pIID) => throw new NotImplementedException();
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotImplementedException();
        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();
    }
}
