// Stand-in for an XNP instrument (a supervisor and an InstrumentManager device), for the XNP client
// (026/025) running over the stand-in native library stubs/XnpClientX86. Written from the client's
// calls; it is not the real instrument and does not speak the real XNP protocol. It listens on
// 127.0.0.1 (port chosen by the caller, 0 = any) and talks the stand-in framing of
// stubs/XnpClientX86/xnpclient.c:
//
//   u32 length of what follows | u8 kind | u16 to | u16 from | body      (little-endian)
//   kinds: 1 HELLO, 2 WELCOME (to = client address), 3 SETUP, 4 DELETE, 5 REQUEST, 6 RESPONSE,
//          7 EVENT (from = device address), 8 CEVENT (client event); bodies are FiHeader + payload.
//
// Requests are decoded and answered with the project's own message classes (009 Core, 010 Sally).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using Brimeto.Core.CommonTypes;
using Brimeto.Core.Supervisor;
using Brimeto.Core.SupervisorManagement;
using Brimeto.Core.XnpProtocol;
using Brimeto.Sally.InstrumentManagerService;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Stubs.XnpInstrument
{
    /// <summary>A client event (FiMessageType.ClientEvent) the instrument received.</summary>
    public class ClientEventArgs : EventArgs
    {
        public ushort From { get; set; }
        public ushort To { get; set; }
        public FiHeader Header { get; set; }
        public DeviceFuncBase Event { get; set; }
    }

    /// <summary>
    /// The stand-in instrument. Its state is public so a test can set it up and check it.
    /// </summary>
    public partial class XnpInstrument : IDisposable
    {
        internal const byte KindHello = 1, KindWelcome = 2, KindSetup = 3, KindDelete = 4, KindRequest = 5,
            KindResponse = 6, KindEvent = 7, KindClientEvent = 8;

        /// <summary>Same value as Brimeto.Xnp.Wrapper.SupervisorHandler.SupervisorAddress.</summary>
        public const ushort SupervisorAddress = 1;
        /// <summary>The InstrumentManager device (Sally DeviceType 16) sits at address 16.</summary>
        public const ushort InstrumentManagerAddress = 16;
        public const byte InstrumentManagerType = (byte)Brimeto.Sally.Sally.DeviceType.InstrumentManager;
        public const uint SupervisorSerial = 1000001;
        public const uint InstrumentManagerSerial = 2000002;

        private readonly TcpListener _listener;
        private readonly Thread _acceptThread;
        private readonly List<Connection> _connections = new List<Connection>();
        // Filled once by the static constructor and only read after it.
        private static readonly Dictionary<int, Type> _requestTypes = new Dictionary<int, Type>();
        private static readonly Dictionary<int, Type> _clientEventTypes = new Dictionary<int, Type>();
        private static readonly Dictionary<ushort, ushort> _variableCategories = new Dictionary<ushort, ushort>();
        private readonly object _stateLock = new object();
        private ushort _nextClientAddress = 0x100;
        private volatile bool _stopped;

        static XnpInstrument()
        {
            foreach (var assembly in new[] { typeof(Subscribe_Request).Assembly, typeof(Measure_Request).Assembly })
            {
                IndexMessages(assembly);
            }
        }

        public XnpInstrument(int port)
        {
            _listener = new TcpListener(IPAddress.Loopback, port);
            _listener.Start();
            Port = ((IPEndPoint)_listener.LocalEndpoint).Port;
            _acceptThread = new Thread(AcceptLoop) { IsBackground = true, Name = "XnpInstrument accept" };
            _acceptThread.Start();
        }

        /// <summary>The TCP port the instrument listens on.</summary>
        public int Port { get; private set; }

        /// <summary>Raised for each client event that arrives.</summary>
        public event EventHandler<ClientEventArgs> ClientEventReceived;

        /// <summary>Requests (interface, message id) the instrument takes but never answers.</summary>
        public HashSet<Tuple<byte, byte>> SilentRequests { get; } = new HashSet<Tuple<byte, byte>>();

        /// <summary>One line per request handled, e.g. "0x101 -> 1: Supervisor/CreateSession".</summary>
        public List<string> RequestLog { get; } = new List<string>();

        /// <summary>Addresses of the clients connected now.</summary>
        public ushort[] ClientAddresses
        {
            get { lock (_connections) return _connections.Select(c => c.Address).ToArray(); }
        }

        /// <summary>The registered client of that name, or null.</summary>
        public ClientState GetClient(string name)
        {
            lock (_stateLock) return _clients.FirstOrDefault(c => c.Name == name);
        }

        /// <summary>
        /// Sends a device event from fromAddress to every connected client (or only to toAddress).
        /// </summary>
        public void SendEvent(ushort fromAddress, DeviceFuncBase deviceEvent, byte handle = 0, ushort toAddress = 0)
        {
            var header = new FiHeader((TU8)deviceEvent.Func_InterfaceId, FiMessageType.DeviceEvent, (TU8)deviceEvent.Func_Id,
                (TU16)5, (TU8)handle, RequestStatus.Ok, (TU8)0);
            var body = Serialize(header, deviceEvent);
            Connection[] targets;
            lock (_connections) targets = _connections.Where(c => toAddress == 0 || c.Address == toAddress).ToArray();
            foreach (var connection in targets)
            {
                connection.Send(KindEvent, connection.Address, fromAddress, body);
            }
        }

        /// <summary>Closes every client link, as if the instrument went away.</summary>
        public void DropClients()
        {
            lock (_connections)
            {
                foreach (var connection in _connections) connection.Close();
            }
        }

        public void Dispose()
        {
            _stopped = true;
            _listener.Stop();
            DropClients();
        }

        private static void IndexMessages(Assembly assembly)
        {
            foreach (var type in assembly.GetTypes())
            {
                if (type.IsAbstract || type.GetConstructor(Type.EmptyTypes) == null) continue;
                if (type.IsSubclassOf(typeof(DeviceFuncBase)))
                {
                    bool request = type.IsDefined(typeof(RequestAttribute), false);
                    bool clientEvent = type.IsDefined(typeof(ClientEventAttribute), false);
                    if (request || clientEvent)
                    {
                        var func = (DeviceFuncBase)Activator.CreateInstance(type);
                        var key = Key(func.Func_InterfaceId, func.Func_Id);
                        var map = request ? _requestTypes : _clientEventTypes;
                        if (!map.ContainsKey(key)) map.Add(key, type);
                    }
                }
                if (type.BaseType == typeof(VariableType))
                {
                    var variable = (VariableType)Activator.CreateInstance(type);
                    if (!_variableCategories.ContainsKey(variable.Variable_Id)) _variableCategories.Add(variable.Variable_Id, variable.Category);
                }
            }
        }

        private static int Key(byte iface, byte id)
        {
            return (iface << 8) | id;
        }

        internal static byte[] Serialize(params ICalrivoTypeSerialize[] parts)
        {
            using (var stream = new MemoryStream())
            using (var writer = new BinaryWriter(stream))
            {
                foreach (var part in parts) part.ToBinaryStream(writer);
                writer.Flush();
                return stream.ToArray();
            }
        }

        private void AcceptLoop()
        {
            while (!_stopped)
            {
                TcpClient tcp;
                try
                {
                    tcp = _listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }
                var connection = new Connection(this, tcp);
                lock (_connections) _connections.Add(connection);
                new Thread(connection.Run) { IsBackground = true, Name = "XnpInstrument client" }.Start();
            }
        }

        private void OnFrame(Connection connection, byte kind, ushort to, ushort from, byte[] body)
        {
            switch (kind)
            {
                case KindHello:
                    lock (_stateLock) connection.Address = _nextClientAddress++;
                    connection.Send(KindWelcome, connection.Address, 0, new byte[0]);
                    break;
                case KindSetup:
                    connection.Connections.Add(to);
                    break;
                case KindDelete:
                    connection.Connections.Remove(to);
                    break;
                case KindRequest:
                    OnRequest(connection, to, body);
                    break;
                case KindClientEvent:
                    OnClientEvent(connection, to, body);
                    break;
            }
        }

        private void OnClientEvent(Connection connection, ushort to, byte[] body)
        {
            var reader = new BinaryReader(new MemoryStream(body));
            var header = new FiHeader();
            header.ParseBinaryStream(reader, 1);
            Type type;
            if (!_clientEventTypes.TryGetValue(Key((byte)header.InterfaceId, (byte)header.MessageId), out type)) return;
            var clientEvent = (DeviceFuncBase)Activator.CreateInstance(type);
            clientEvent.ParseBinaryStream(reader, 1);
            var handler = ClientEventReceived;
            if (handler != null) handler(this, new ClientEventArgs { From = connection.Address, To = to, Header = header, Event = clientEvent });
        }

        private void OnRequest(Connection connection, ushort to, byte[] body)
        {
            var reader = new BinaryReader(new MemoryStream(body));
            var header = new FiHeader();
            header.ParseBinaryStream(reader, 1);
            byte iface = (byte)header.InterfaceId, id = (byte)header.MessageId;
            if (SilentRequests.Contains(Tuple.Create(iface, id))) return;

            var after = new List<DeviceFuncBase>();
            DeviceFuncBase response = null;
            RequestStatus status = RequestStatus.Ok;
            string error = null;
            Type type;
            if (!_requestTypes.TryGetValue(Key(iface, id), out type))
            {
                status = RequestStatus.FunctionError;
                error = string.Format("Request {0}/{1} is not known to the stand-in instrument", iface, id);
            }
            else
            {
                var request = (DeviceFuncBase)Activator.CreateInstance(type);
                try
                {
                    request.ParseBinaryStream(reader, 1);
                    lock (RequestLog) RequestLog.Add(string.Format("0x{0:X} -> {1}: {2}", connection.Address, to, type.Name));
                    lock (_stateLock) response = Handle(connection, to, request, after);
                    if (response == null)
                    {
                        status = RequestStatus.FunctionError;
                        error = type.Name + " is not answered by the stand-in instrument";
                    }
                }
                catch (InstrumentException e)
                {
                    status = e.Status;
                    error = e.Message;
                }
            }

            var responseHeader = new FiHeader((TU8)iface, FiMessageType.Response, (TU8)id, header.Timeout, header.CommandHandle, status, (TU8)0);
            var bytes = status == RequestStatus.Ok
                ? Serialize(responseHeader, response)
                : Serialize(responseHeader, new GenericError((TU8)(byte)status, (TStringA)error));
            connection.Send(KindResponse, connection.Address, to, bytes);

            // Events that follow the response (PrepareComplete, MeasureComplete) carry the request's handle.
            foreach (var deviceEvent in after)
            {
                SendEvent(to, deviceEvent, (byte)header.CommandHandle, connection.Address);
            }
            FlushBroadcasts();
        }

        /// <summary>A request the instrument refuses, answered with a status and a GenericError.</summary>
        internal class InstrumentException : Exception
        {
            public InstrumentException(RequestStatus status, string message) : base(message)
            {
                Status = status;
            }

            public RequestStatus Status { get; private set; }
        }

        internal class Connection
        {
            private readonly XnpInstrument _owner;
            private readonly TcpClient _tcp;
            private readonly NetworkStream _stream;
            private readonly object _sendLock = new object();

            public Connection(XnpInstrument owner, TcpClient tcp)
            {
                _owner = owner;
                _tcp = tcp;
                _tcp.NoDelay = true;
                _stream = tcp.GetStream();
            }

            public ushort Address { get; set; }

            /// <summary>Device addresses the client has set up a connection to.</summary>
            public HashSet<ushort> Connections { get; } = new HashSet<ushort>();

            /// <summary>The registered client on this link, if any.</summary>
            public ClientState Client { get; set; }

            public void Send(byte kind, ushort to, ushort from, byte[] body)
            {
                var frame = new byte[4 + 5 + body.Length];
                BitConverter.GetBytes((uint)(5 + body.Length)).CopyTo(frame, 0);
                frame[4] = kind;
                BitConverter.GetBytes(to).CopyTo(frame, 5);
                BitConverter.GetBytes(from).CopyTo(frame, 7);
                body.CopyTo(frame, 9);
                try
                {
                    lock (_sendLock) _stream.Write(frame, 0, frame.Length);
                }
                catch (Exception)
                {
                    Close();
                }
            }

            public void Close()
            {
                _tcp.Close();
            }

            public void Run()
            {
                try
                {
                    var head = new byte[9];
                    while (ReadAll(head))
                    {
                        var length = BitConverter.ToUInt32(head, 0);
                        var body = new byte[length - 5];
                        if (!ReadAll(body)) break;
                        _owner.OnFrame(this, head[4], BitConverter.ToUInt16(head, 5), BitConverter.ToUInt16(head, 7), body);
                    }
                }
                catch (Exception)
                {
                }
                finally
                {
                    Close();
                    lock (_owner._connections) _owner._connections.Remove(this);
                    lock (_owner._stateLock)
                    {
                        if (Client != null) Client.Address = 0;
                    }
                }
            }

            private bool ReadAll(byte[] buffer)
            {
                int done = 0;
                while (done < buffer.Length)
                {
                    int read = _stream.Read(buffer, done, buffer.Length - done);
                    if (read <= 0) return false;
                    done += read;
                }
                return true;
            }
        }
    }
}
