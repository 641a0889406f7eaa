// The XNP client (026, 025) through the stand-in native library (stubs/XnpClientX86) to the
// stand-in instrument (stubs/XnpInstrument). Each test starts its own instrument on a free port.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using Brimeto.Core.CommonTypes;
using Brimeto.Core.DeviceCommon;
using Brimeto.Core.FileTransfer;
using Brimeto.Core.Supervisor;
using Brimeto.Core.SupervisorManagement;
using Brimeto.Core.Variables;
using Brimeto.Core.XnpInternal;
using Brimeto.Core.XnpProtocol;
using Brimeto.Sally.DataTransfer;
using Brimeto.Sally.InstrumentManagerService;
using Brimeto.Stubs.XnpInstrument;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Xnp.Common.HelpClasses;
using Brimeto.Xnp.Wrapper;
using Xunit;
using AngleStatus = Brimeto.Sally.InstrumentManager.AngleStatus;
using DistStatus = Brimeto.Sally.InstrumentManager.DistStatus;
using MeasureMode = Brimeto.Sally.InstrumentManager.MeasureMode;
using StdDev = Brimeto.Sally.InstrumentManager.StdDev;

namespace Brimeto.Xnp.Tests
{
    public class ClientTests : IDisposable
    {
        const int Wait = 5000;
        readonly XnpInstrument _inst = new XnpInstrument(0);
        readonly List<XnpClientHandlerBase> _clients = new List<XnpClientHandlerBase>();

        public void Dispose()
        {
            foreach (var client in _clients)
            {
                client.Disconnect();
                client.Dispose();
            }
            _inst.Dispose();
        }

        XnpTcpLinkInfo Link()
        {
            return new XnpTcpLinkInfo(new IPEndPoint(IPAddress.Any, 0), new IPEndPoint(IPAddress.Loopback, _inst.Port));
        }

        T Track<T>(T client) where T : XnpClientHandlerBase
        {
            _clients.Add(client);
            return client;
        }

        XnpClientHandler Connect(string name, AccessLevelCallback key = null, PinPukCallback pinPuk = null)
        {
            var client = Track(new XnpClientHandler(name));
            var info = client.Connect(Link(), InstrumentAccessLevel.User, key ?? ((l, s) => 0), pinPuk);
            Assert.True(info.IsOk, info.ToString());
            return client;
        }

        static IXnpDeviceHandler InstrumentManager(XnpClientHandler client)
        {
            IXnpDeviceHandler h;
            var info = client.SupervisorHandler.RegisterClientToDevice(XnpInstrument.InstrumentManagerType, 0, 0, out h);
            Assert.True(info.IsOk, info.ToString());
            Assert.Equal(XnpInstrument.InstrumentManagerAddress, h.Address);
            return h;
        }

        internal static void WaitFor(Func<bool> condition, int timeout = Wait)
        {
            var watch = Stopwatch.StartNew();
            while (!condition() && watch.ElapsedMilliseconds < timeout) Thread.Sleep(20);
            Assert.True(condition());
        }

        [Fact]
        public void ConnectRegistersUnlocksAndOpensASessionAndDisconnectUnregisters()
        {
            var client = Track(new XnpClientHandler("A"));
            var states = new List<XnpConnectionState>();
            client.ConnectionEvent += (s, e) => { lock (states) states.Add(e.ConnectionState); };

            var info = client.Connect(Link(), InstrumentAccessLevel.User, (l, s) => 0, null);
            Assert.True(info.IsOk, info.ToString());
            Assert.True(client.IsConnected);
            var registered = _inst.GetClient("A");
            Assert.Equal(InstrumentAccessLevel.User, registered.AccessLevel);
            Assert.Equal(client.Address, registered.Address);
            Assert.Equal(client.SessionId, registered.SessionId);
            Assert.True(_inst.Sessions.ContainsKey(client.SessionId));

            Assert.True(client.Disconnect().IsOk);
            Assert.Equal(new[] { XnpConnectionState.Connected, XnpConnectionState.Disconnected }, states.ToArray());
            Assert.Null(_inst.GetClient("A"));
            WaitFor(() => _inst.ClientAddresses.Length == 0);
        }

        [Fact]
        public void LinkDropGivesLinkDownAndRequestsFailUntilDisconnect()
        {
            var client = Connect("A");
            var h = InstrumentManager(client);

            _inst.DropClients();
            WaitFor(() => client.ConnectionState == XnpConnectionState.LinkDown);
            Assert.False(client.IsConnected);
            Measure_Response response;
            Assert.Equal(RequestStatus.ClientError, h.SendRequest(new Measure_Request(MeasureMode.Synch, new StdDev(0.1, 0.1)), out response).Status);

            client.Disconnect();
            Assert.Equal(XnpConnectionState.Disconnected, client.ConnectionState);
        }

        [Fact]
        public void ConnectSucceedsWhileTheInstrumentBroadcastsEventsAndTheGcSuspendsThreads()
        {
            bool stop = false;
            var noise = new[]
            {
                new Thread(() => { while (!Volatile.Read(ref stop)) { _inst.SendEvent(XnpInstrument.InstrumentManagerAddress, new MeasureUpdate_Event()); Thread.Sleep(1); } }),
                new Thread(() => { while (!Volatile.Read(ref stop)) { GC.Collect(0); Thread.Sleep(1); } }),
            };
            foreach (var thread in noise) thread.Start();
            try
            {
                for (int i = 0; i < 5; i++)
                {
                    var client = Connect("A" + i);
                    Assert.True(client.Disconnect().IsOk);
                }
            }
            finally
            {
                Volatile.Write(ref stop, true);
                foreach (var thread in noise) thread.Join();
            }
        }

        [Fact]
        public void RefusedUnlockKeyFailsTheConnectAndTheSeedGivesTheKey()
        {
            _inst.ExpectedKey = (level, seed) => seed ^ 0x5A5A5A5Au;
            var wrong = Track(new XnpClientHandler("A"));
            var info = wrong.Connect(Link(), InstrumentAccessLevel.User, (l, s) => 0, null);
            Assert.Equal(RequestStatus.Failed, info.Status);
            Assert.Equal(XnpConnectionState.Disconnected, wrong.ConnectionState);
            Assert.Null(_inst.GetClient("A"));

            var levels = new List<InstrumentAccessLevel>();
            Connect("B", (l, s) => { levels.Add(l); return s ^ 0x5A5A5A5Au; });
            Assert.Equal(new[] { InstrumentAccessLevel.User }, levels.ToArray());
            Assert.Equal(InstrumentAccessLevel.User, _inst.GetClient("B").AccessLevel);
        }

        [Fact]
        public void OldInstrumentWithoutRegister2IsRegisteredWithTheOldRequest()
        {
            _inst.SupportsRegister2 = false;
            var client = Connect("A");
            Assert.Equal(XnpInstrument.SupervisorSerial, client.SupervisorHandler.SerialNumber);
            Assert.Contains(_inst.RequestLog, l => l.EndsWith(": RegisterClientToSupervisor_Request"));
            Assert.Equal(InstrumentAccessLevel.User, _inst.GetClient("A").AccessLevel);
        }

        [Fact]
        public void SecondClientJoinsReadsAndAbandonsTheFirstClientsSession()
        {
            var a = Connect("A");
            var b = Connect("B");
            uint id = a.SessionId;
            Assert.NotEqual(id, b.SessionId);

            Assert.True(b.JoinSession(id).IsOk);
            Assert.Equal(id, b.SessionId);
            Assert.Contains(b.Address, _inst.Sessions[id].Members);
            SessionInfo session;
            Assert.True(b.SupervisorHandler.GetSessionInfo(out session).IsOk);
            Assert.Equal(id, (uint)session.SessionId);
            Assert.Equal(a.Address, (ushort)(uint)session.OwnerAddress);

            Assert.True(b.AbandonSession(id).IsOk);
            Assert.DoesNotContain(b.Address, _inst.Sessions[id].Members);

            var unknown = b.JoinSession(999);
            Assert.Equal(RequestStatus.FunctionError, unknown.Status);
            Assert.Contains("999", (string)unknown.ErrorInfo.ErrorString);
            Assert.Equal(id, b.SessionId);
        }

        [Fact]
        public void MeasureRequestIsAnsweredAndItsEventCarriesTheInstrumentState()
        {
            _inst.HAngle = 0.25;
            var h = InstrumentManager(Connect("A"));
            Measure_Response response;
            MeasureComplete_Event measurement;
            var info = h.SendRequestAndWaitForFiEvent(new Measure_Request(MeasureMode.Synch, new StdDev(0.1, 0.1)), 3000, out response, out measurement);
            Assert.True(info.IsOk, info.ToString());
            Assert.NotNull(response);
            Assert.Equal(0.25, (double)measurement.MeasureData.HAngle);
            Assert.Equal(_inst.Distance, (double)measurement.MeasureData.Distance);
        }

        [Fact]
        public void UnansweredRequestTimesOutAndTheNextOneIsAnswered()
        {
            var h = InstrumentManager(Connect("A"));
            _inst.SilentRequests.Add(Tuple.Create((byte)Brimeto.Sally.Sally.InterfaceId.InstrumentManagerService, Measure_Request.Id));
            Measure_Response response;
            var watch = Stopwatch.StartNew();
            var info = h.SendRequest(new Measure_Request(MeasureMode.Synch, new StdDev(0.1, 0.1)), out response);
            Assert.Equal(RequestStatus.Timeout, info.Status);
            Assert.Null(response);
            Assert.InRange(watch.ElapsedMilliseconds, 1500, 5000);

            _inst.SilentRequests.Clear();
            Assert.True(h.SendRequest(new Measure_Request(MeasureMode.Synch, new StdDev(0.1, 0.1)), out response).IsOk);
            Assert.NotNull(response);
        }

        [Fact]
        public void DeviceEventReachesOnlyTheHandlerOfItsDeviceAndClientEventReachesTheInstrument()
        {
            var client = Connect("A");
            var h = InstrumentManager(client);
            var received = new List<Tuple<byte, MeasureUpdate_Event>>();
            var got = new ManualResetEvent(false);
            h.FiEvent += (s, fi, data) =>
            {
                var update = data as MeasureUpdate_Event;
                if (update == null) return;
                lock (received) received.Add(Tuple.Create((byte)fi.CommandHandle, update));
                got.Set();
            };

            // Events are delivered in order: one from the supervisor address must not reach the handler at 16.
            _inst.SendEvent(XnpInstrument.SupervisorAddress, new MeasureUpdate_Event(new MeasureData(9.0, 9.0, AngleStatus.Ok, 9.0, DistStatus.Ok)), 5);
            _inst.SendEvent(XnpInstrument.InstrumentManagerAddress, new MeasureUpdate_Event(new MeasureData(0.5, 1.0, AngleStatus.Ok, 2.0, DistStatus.Ok)), 77);
            Assert.True(got.WaitOne(Wait));
            lock (received)
            {
                var single = Assert.Single(received);
                Assert.Equal(77, single.Item1);
                Assert.Equal(0.5, (double)single.Item2.MeasureData.HAngle);
            }

            ClientEventArgs clientEvent = null;
            var arrived = new ManualResetEvent(false);
            _inst.ClientEventReceived += (s, e) => { clientEvent = e; arrived.Set(); };
            Assert.True(h.SendEvent(new IssueReadTransfers_Event(1, 2, 3, 4)).IsOk);
            Assert.True(arrived.WaitOne(Wait));
            Assert.Equal(XnpInstrument.InstrumentManagerAddress, clientEvent.To);
            Assert.Equal(client.Address, clientEvent.From);
            var sent = Assert.IsType<IssueReadTransfers_Event>(clientEvent.Event);
            Assert.Equal(new uint[] { 1, 2, 3, 4 }, new[] { (uint)sent.OffsetLw, (uint)sent.OffsetHw, (uint)sent.PacketSize, (uint)sent.PacketsInTransfer });
        }

        [Fact]
        public void UserClientPreparesWithItsSubscriptionsAndChangesThem()
        {
            var user = Track(new XnpClientHandlerUser("U", 30));
            Assert.True(user.AddDevice(XnpInstrument.InstrumentManagerType).IsOk);
            var info = user.Connect(Link(), null);
            Assert.True(info.IsOk, info.ToString());
            Assert.Equal(XnpConnectionState.Connected, user.ConnectionState);
            Assert.Equal(StateId.UserActive, _inst.State);
            Assert.Equal(XnpInstrument.InstrumentManagerAddress, user.GetDeviceHandler(XnpInstrument.InstrumentManagerType, 0).Address);
            var initial = SubscriptionFlag.MasterSwitch | SubscriptionFlag.Receiver | SubscriptionFlag.Recorder | SubscriptionFlag.TpsExtension;
            Assert.Equal(initial, _inst.GetClient("U").Subscriptions);

            Assert.True(user.RemoveSubscriptions(SubscriptionFlag.Server).IsOk);
            Assert.Equal(initial & ~SubscriptionFlag.Server, _inst.GetClient("U").Subscriptions);
            Assert.True(user.AddSubscriptions(SubscriptionFlag.Session).IsOk);
            Assert.Equal((initial & ~SubscriptionFlag.Server) | SubscriptionFlag.Session, _inst.GetClient("U").Subscriptions);
        }

        [Fact]
        public void DeviceRefusedWhileConnectedIsNotKeptSoItCanBeAskedForAgain()
        {
            var user = Track(new XnpClientHandlerUser("U", 30));
            Assert.True(user.Connect(Link(), null).IsOk);

            Assert.Equal(RequestStatus.FunctionError, user.AddDevice(42).Status);
            Assert.Null(user.GetDeviceHandler(42, 0));
            Assert.Equal(RequestStatus.FunctionError, user.AddDevice(42).Status);
        }

        [Fact]
        public void WaitEndedByAThrowingCallbackLeavesTheHandlerFreeToWaitAgain()
        {
            var h = InstrumentManager(Connect("A"));
            var handle = h.GetNextHandleId();
            _inst.SendEvent(XnpInstrument.InstrumentManagerAddress, new MeasureUpdate_Event(), handle);
            IEventData data;
            Assert.Throws<InvalidOperationException>(() => h.WaitForEvent(handle, 2, Wait, out data,
                (int count, IEventData e, out bool more) => { throw new InvalidOperationException(); }));

            var next = h.GetNextHandleId();
            _inst.SendEvent(XnpInstrument.InstrumentManagerAddress, new MeasureUpdate_Event(), next);
            Assert.True(h.WaitForEvent(next, Wait, out data).IsOk);
            Assert.IsType<MeasureUpdate_Event>(data);
        }

        [Fact]
        public void VariableHandlerStoresGetsListsAndClearsAVariable()
        {
            var h = InstrumentManager(Connect("A"));
            var vars = new VariableHandler();
            var items = new[] { new VariableItem(new TestVar1(4711)) };

            Assert.True(vars.PVarStore(h, items).IsOk);
            var ids = new TArray<TU16>();
            vars.PVarGetIdList(h, (TU16)0x20, ref ids);
            Assert.Equal(new ushort[] { TestVar1.VariableId }, ids.Select(i => (ushort)i).ToArray());

            VariableType read = new TestVar1();
            Assert.True(vars.PVarGet(h, (TU16)TestVar1.VariableId, ref read).IsOk);
            Assert.Equal(4711u, (uint)((TestVar1)read).Value);

            Assert.True(vars.PVarClear(h, items).IsOk);
            Assert.Empty(_inst.PVars);
            Assert.Equal(RequestStatus.FunctionError, vars.PVarGet(h, (TU16)TestVar1.VariableId, ref read).Status);
        }

        [Fact]
        public void FileTransferDeviceWritesListsReadsAndDeletesAFileInChunks()
        {
            var files = new FileTransferDevice(InstrumentManager(Connect("A")), null);
            var data = new byte[130000];
            new Random(7).NextBytes(data);

            files.WriteFileToDevice(FileArea.Temp, "dir/data.bin", new BinaryReader(new MemoryStream(data)));
            Assert.Equal(data, _inst.Files["Temp/dir/data.bin"]);
            Assert.Equal(3, _inst.RequestLog.Count(l => l.EndsWith("WriteFile_Request")));

            var names = new List<string>();
            files.ListFiles(FileArea.Temp, "dir", names);
            Assert.Equal(new[] { "data.bin" }, names);
            var folders = new List<string>();
            files.ListFolders(FileArea.Temp, folders);
            Assert.Equal(new[] { "dir" }, folders);

            var copy = new MemoryStream();
            files.ReadFileFromDevice(FileArea.Temp, "dir/data.bin", new BinaryWriter(copy));
            Assert.Equal(data, copy.ToArray());

            files.DeleteFileFromDevice(FileArea.Temp, "dir/data.bin");
            Assert.Empty(_inst.Files);
            Assert.ThrowsAny<Exception>(() => files.DeleteFileFromDevice(FileArea.Temp, "dir/data.bin"));
        }

        [Fact]
        public void SyncTimeSetOnTheInstrumentIsReadBack()
        {
            var h = InstrumentManager(Connect("A"));
            var set = new DateTime(2031, 5, 6, 7, 8, 9, DateTimeKind.Local);
            SetSyncTime_Response setResponse;
            var info = h.SendRequest(new SetSyncTime_Request(SyncMode.Soft, SyncTimeHelper.LocalDateTimeToSyncTime(set), (TU32)0u), out setResponse);
            Assert.True(info.IsOk, info.ToString());

            GetSyncTime_Response getResponse;
            Assert.True(h.SendRequest(new GetSyncTime_Request(), out getResponse).IsOk);
            var unit = Assert.Single(getResponse.Unit);
            var read = SyncTimeHelper.SyncTimeToLocalDateTime(unit.Time);
            Assert.Equal(DateTimeKind.Local, read.Kind);
            Assert.InRange((read - set).TotalSeconds, 0, 2);
        }

        [Fact]
        public void PinLockedInstrumentRefusesThrowIfLockedAndAcceptsTheRightPin()
        {
            _inst.PinPukStatus = PinPukStatus.PinLocked;
            var refused = Track(new XnpClientHandler("A"));
            var info = refused.Connect(Link(), InstrumentAccessLevel.User, (l, s) => 0, PinPukHelper.PinPukThrowIfLockedCallback);
            Assert.Equal(RequestStatus.ClientError, info.Status);
            Assert.Equal(XnpConnectionState.Disconnected, refused.ConnectionState);
            Assert.Equal(PinPukStatus.PinLocked, _inst.PinPukStatus);

            var asked = new List<byte>();
            var pins = new Queue<string>(new[] { "0000", "1234" });
            var client = Connect("B", null, (status, tries) => { asked.Add(tries); return pins.Dequeue(); });
            Assert.Equal(new byte[] { 3, 2 }, asked);
            Assert.Equal(PinPukStatus.Unlocked, _inst.PinPukStatus);
            Assert.True(client.IsConnected);
        }

        [Fact]
        public void TrafficTraceFileHoldsEveryRequestResponseAndEventWhileEventsArriveDuringRequests()
        {
            var path = Path.Combine(Path.GetTempPath(), "xnp-trace-" + Guid.NewGuid().ToString("N") + ".trace");
            try
            {
                var client = Track(new XnpClientHandler("A"));
                client.ClientTrafficTraceFile = path;
                var info = client.Connect(Link(), InstrumentAccessLevel.User, (l, s) => 0, null);
                Assert.True(info.IsOk, info.ToString());
                var h = InstrumentManager(client);
                int updates = 0;
                h.FiEvent += (s, fi, data) => { if (data is MeasureUpdate_Event) Interlocked.Increment(ref updates); };

                // Events are logged on the native event thread while requests are logged on this one.
                var flood = new Thread(() =>
                {
                    for (int i = 0; i < 200; i++) _inst.SendEvent(XnpInstrument.InstrumentManagerAddress, new MeasureUpdate_Event(), 1);
                });
                flood.Start();
                for (int i = 0; i < 50; i++) Assert.True(TraceHelper.ClearAllLocallyStoredTrace(h).IsOk);
                flood.Join();
                Assert.Equal(50, _inst.ClearedTraceCount);
                WaitFor(() => Volatile.Read(ref updates) == 200);
                client.ClientTrafficTraceFile = string.Empty;

                Func<FiHeader, DeviceInfo, string> key = (fi, device) => (byte)fi.InterfaceId + "/" + (byte)fi.MessageId + "@" + (ushort)device.Address;
                var sent = new List<string>();
                var answered = new List<string>();
                int events = 0;
                using (var reader = new BinaryReader(File.OpenRead(path)))
                {
                    while (reader.BaseStream.Position < reader.BaseStream.Length)
                    {
                        var record = new Trace_Event();
                        record.ParseBinaryStream(reader, 1);
                        var body = new BinaryReader(new MemoryStream(record.TraceData.Data));
                        if ((ushort)record.TraceHeader.DataTypeId == TrafficLogClient.TypeId)
                        {
                            var log = new TrafficLogClient();
                            log.ParseBinaryStream(body, 1);
                            sent.Add(key(log.FiHeader, log.Device));
                            continue;
                        }
                        Assert.Equal(TrafficLogDevice.TypeId, (ushort)record.TraceHeader.DataTypeId);
                        var answer = new TrafficLogDevice();
                        answer.ParseBinaryStream(body, 1);
                        if (answer.FiHeader.MessageType == FiMessageType.Response) answered.Add(key(answer.FiHeader, answer.Device));
                        else if (key(answer.FiHeader, answer.Device) == "48/" + MeasureUpdate_Event.Id + "@16") events++;
                    }
                }
                var clear = new ClearLocallyStoredTrace_Request();
                Assert.Equal(new RegisterClientToSupervisor2_Request().Func_InterfaceId + "/" + RegisterClientToSupervisor2_Request.Id + "@1", sent[0]);
                Assert.Equal(50, sent.Count(k => k == clear.Func_InterfaceId + "/" + clear.Func_Id + "@16"));
                Assert.Equal(sent, answered);
                Assert.Equal(200, events);
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
