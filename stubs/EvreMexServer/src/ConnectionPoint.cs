// Stand-in for the native EvreMex device server, written from the calls 016 (DriverServerBase) makes.
// A plain stand-in that lets the project's code run, not a rebuild of the device.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace EvreMex
{
    /// <summary>
    /// One outgoing event interface of a simulated device. 016's event sinks find it through
    /// IConnectionPointContainer.FindConnectionPoint with the event interface's GUID and Advise
    /// themselves; Fire calls every advised sink.
    /// </summary>
    internal sealed class ConnectionPoint<TSink> : IConnectionPoint where TSink : class
    {
        private readonly IConnectionPointContainer _container;
        private readonly Dictionary<int, TSink> _sinks = new Dictionary<int, TSink>();
        private int _lastCookie;

        public ConnectionPoint(IConnectionPointContainer container)
        {
            _container = container;
        }

        public static Guid Iid
        {
            get { return typeof(TSink).GUID; }
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            pIID = Iid;
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            ppCPC = _container;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            TSink sink = pUnkSink as TSink;
            if (sink == null)
            {
                throw new COMException("The sink does not implement " + typeof(TSink).Name, StandInError.ConnectCannotConnect);
            }

            lock (_sinks)
            {
                pdwCookie = ++_lastCookie;
                _sinks.Add(pdwCookie, sink);
            }
        }

        public void Unadvise(int dwCookie)
        {
            lock (_sinks)
            {
                if (!_sinks.Remove(dwCookie))
                {
                    throw new COMException("No connection for this cookie", StandInError.ConnectNoConnection);
                }
            }
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new COMException("EnumConnections", StandInError.NotImplemented);
        }

        /// <summary>
        /// Calls every advised sink. As with COM events, a failing sink does not stop the others
        /// or the device.
        /// </summary>
        public void Fire(Action<TSink> call)
        {
            TSink[] sinks;
            lock (_sinks)
            {
                sinks = new TSink[_sinks.Count];
                _sinks.Values.CopyTo(sinks, 0);
            }

            foreach (TSink sink in sinks)
            {
                try
                {
                    call(sink);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine("EvreMex stand-in: event sink failed: " + ex);
                }
            }
        }
    }
}
