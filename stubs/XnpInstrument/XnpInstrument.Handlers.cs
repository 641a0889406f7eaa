// Stand-in for an XNP instrument: its state and the answers to the requests it knows (see XnpInstrument.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Core.CommonTypes;
using Brimeto.Core.CoreCommon;
using Brimeto.Core.DeviceCommon;
using Brimeto.Core.FileTransfer;
using Brimeto.Core.InstrumentConnect;
using Brimeto.Core.Supervisor;
using Brimeto.Core.SupervisorManagement;
using Brimeto.Core.Variables;
using Brimeto.Core.XnpInternal;
using Brimeto.Core.XnpProtocol;
using Brimeto.Sally.InstrumentManager;
using Brimeto.Sally.InstrumentManagerService;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Stubs.XnpInstrument
{
    /// <summary>A client that registered to the supervisor.</summary>
    public class ClientState
    {
        public string Name { get; set; }
        /// <summary>Its address while its link is up, else 0.</summary>
        public ushort Address { get; set; }
        public InstrumentAccessLevel AccessLevel { get; set; }
        public uint Seed { get; set; }
        public SubscriptionFlag Subscriptions { get; set; }
        /// <summary>Every Subscribe request as (command, subscription byte).</summary>
        public List<Tuple<SubscriptionCommand, byte>> SubscribeRequests { get; } = new List<Tuple<SubscriptionCommand, byte>>();
        public uint SessionId { get; set; }
    }

    public class Session
    {
        public uint Id { get; set; }
        public string Name { get; set; }
        public uint Timeout { get; set; }
        public ushort Owner { get; set; }
        public List<ushort> Members { get; } = new List<ushort>();
    }

    public class StoredVariable
    {
        public ushort Category { get; set; }
        public TSyncTime StoreTime { get; set; }
        public TVariable Variable { get; set; }
    }

    public partial class XnpInstrument
    {
        private readonly List<ClientState> _clients = new List<ClientState>();
        private readonly List<Tuple<ushort, DeviceFuncBase>> _broadcasts = new List<Tuple<ushort, DeviceFuncBase>>();
        private readonly Random _random = new Random();
        private uint _nextSessionId = 1;

        /// <summary>The supervisor state (GetState/SetState, Prepare).</summary>
        public StateId State { get; set; } = StateId.Run;
        /// <summary>False: RegisterClientToSupervisor2 is refused, so the client falls back to the old register.</summary>
        public bool SupportsRegister2 { get; set; } = true;
        /// <summary>False: registration reports NoClientUnlock and the client skips the unlock.</summary>
        public bool RequireUnlock { get; set; } = true;
        /// <summary>The key UnlockAccessLevel must carry for a level and seed; null accepts any key.</summary>
        public Func<InstrumentAccessLevel, uint, uint> ExpectedKey { get; set; }
        public PinPukStatus PinPukStatus { get; set; } = PinPukStatus.Disabled;
        public string Pin { get; set; } = "1234";
        public string Puk { get; set; } = "12345678";
        public byte PinTries { get; set; } = 3;
        public byte PukTries { get; set; } = 10;
        /// <summary>What a measurement reads: angles in radians, distance in metres.</summary>
        public double HAngle { get; set; } = 1.0;
        public double VAngle { get; set; } = 1.5;
        public double Distance { get; set; } = 123.456;
        /// <summary>The instrument clock is the host clock plus this offset; SetSyncTime/SetSystemTime set it.</summary>
        public TimeSpan ClockOffset { get; set; }
        public CapabilityStatus OperationalSummary { get; set; } = CapabilityStatus.Ok;
        public int ClearedTraceCount { get; set; }
        /// <summary>Files by "area/name".</summary>
        public Dictionary<string, byte[]> Files { get; } = new Dictionary<string, byte[]>();
        /// <summary>Folders by "area/name".</summary>
        public HashSet<string> Folders { get; } = new HashSet<string>();
        public Dictionary<ushort, StoredVariable> PVars { get; } = new Dictionary<ushort, StoredVariable>();
        public Dictionary<ushort, StoredVariable> TVars { get; } = new Dictionary<ushort, StoredVariable>();
        public Dictionary<uint, Session> Sessions { get; } = new Dictionary<uint, Session>();

        /// <summary>The instrument clock as a FILETIME split in two.</summary>
        public TSyncTime Now
        {
            get
            {
                long fileTime = (DateTime.UtcNow + ClockOffset).ToFileTimeUtc();
                return new TSyncTime((TU32)(uint)(fileTime & 0xFFFFFFFF), (TU32)(uint)(fileTime >> 32));
            }
        }

        private static InstrumentException Refuse(string format, params object[] args)
        {
            return new InstrumentException(RequestStatus.FunctionError, string.Format(format, args));
        }

        private ClientState Registered(Connection connection)
        {
            if (connection.Client == null) throw new InstrumentException(RequestStatus.Failed, "Client is not registered");
            return connection.Client;
        }

        private void Broadcast(DeviceFuncBase deviceEvent)
        {
            _broadcasts.Add(Tuple.Create(SupervisorAddress, deviceEvent));
        }

        private void FlushBroadcasts()
        {
            Tuple<ushort, DeviceFuncBase>[] events;
            lock (_stateLock)
            {
                events = _broadcasts.ToArray();
                _broadcasts.Clear();
            }
            foreach (var e in events) SendEvent(e.Item1, e.Item2);
        }

        /// <summary>Answers one request; null when the stand-in has no answer for it.</summary>
        private DeviceFuncBase Handle(Connection connection, ushort to, DeviceFuncBase request, List<DeviceFuncBase> after)
        {
            var cameraAnswer = HandleCamera(connection, request, after);
            if (cameraAnswer != null) return cameraAnswer;
            switch (request)
            {
                // ---- supervisor: registration and unlock
                case RegisterClientToSupervisor2_Request r:
                {
                    if (!SupportsRegister2) throw Refuse("RegisterClientToSupervisor2 is not supported");
                    var flags = Register(connection, r.ClientName) | ClientRegisterErrorFlags.ValidRegistration;
                    if (!RequireUnlock) flags |= ClientRegisterErrorFlags.NoClientUnlock;
                    if (PinPukStatus != PinPukStatus.Disabled && PinPukStatus != PinPukStatus.Invalid) flags |= ClientRegisterErrorFlags.PinPukProtected;
                    return new RegisterClientToSupervisor2_Response(flags, new DeviceInstance((TU8)(byte)Brimeto.Core.Core.DeviceType.Supervisor, (TU32)SupervisorSerial));
                }
                case RegisterClientToSupervisor_Request r:
                    Register(connection, r.ClientName);
                    return new RegisterClientToSupervisor_Response((TU32)SupervisorSerial);
                case UnregisterClientFromSupervisor_Request _:
                {
                    var client = Registered(connection);
                    _clients.Remove(client);
                    connection.Client = null;
                    Broadcast(new Network_Event(NetworkEventReason.ClientUnregisteredFromSupervisor, (TU16)connection.Address, (TStringA)client.Name));
                    return new UnregisterClientFromSupervisor_Response();
                }
                case GetUnlockAccessCode_Request r:
                {
                    var client = Registered(connection);
                    client.Seed = (uint)_random.Next(1, int.MaxValue);
                    return new GetUnlockAccessCode_Response((TU32)client.Seed);
                }
                case UnlockAccessLevel_Request r:
                {
                    var client = Registered(connection);
                    if (ExpectedKey != null && (uint)r.Key != ExpectedKey(r.AccessLevel, client.Seed))
                        throw new InstrumentException(RequestStatus.Failed, "Wrong unlock key for " + r.AccessLevel);
                    client.AccessLevel = r.AccessLevel;
                    return new UnlockAccessLevel_Response();
                }
                case GetPinPukStatus_Request _:
                    return new GetPinPukStatus_Response(PinPukStatus, (TU8)(PinPukStatus == PinPukStatus.PukLocked ? PukTries : PinTries));
                case TryUnlockWithPin_Request r:
                    if (PinPukStatus != PinPukStatus.PinLocked) throw Refuse("SIM is not PIN locked but {0}", PinPukStatus);
                    if ((string)r.Pin == Pin) PinPukStatus = PinPukStatus.Unlocked;
                    else if (--PinTries == 0) PinPukStatus = PinPukStatus.PukLocked;
                    return new TryUnlockWithPin_Response(PinPukStatus, (TU8)(PinPukStatus == PinPukStatus.PukLocked ? PukTries : PinTries));
                case UnlockWithPuk_Request r:
                    if (PinPukStatus != PinPukStatus.PukLocked) throw Refuse("SIM is not PUK locked but {0}", PinPukStatus);
                    if ((string)r.Puk == Puk)
                    {
                        PinPukStatus = PinPukStatus.Unlocked;
                        PinTries = 3;
                    }
                    else if (PukTries > 0) PukTries--;
                    return new UnlockWithPuk_Response(PinPukStatus, (TU8)PukTries);

                // ---- supervisor: subscriptions, state, devices, clients
                case Subscribe_Request r:
                {
                    var client = Registered(connection);
                    client.SubscribeRequests.Add(Tuple.Create(r.Command, (byte)r.Subscription));
                    if (r.Command == SubscriptionCommand.Subscribe || r.Command == SubscriptionCommand.SubscribeFlags)
                        client.Subscriptions |= (SubscriptionFlag)(byte)r.Subscription;
                    else
                        client.Subscriptions &= ~(SubscriptionFlag)(byte)r.Subscription;
                    return new Subscribe_Response();
                }
                case SetState_Request r:
                    SetStateAndTell(r.State);
                    return new SetState_Response();
                case GetState_Request _:
                    return new GetState_Response(State);
                case GetDeviceInfo_Request _:
                    return new GetDeviceInfo_Response(new TArray<DeviceInfo>(new[]
                    {
                        new DeviceInfo((TU16)SupervisorAddress, (TStringA)"Supervisor"),
                        new DeviceInfo((TU16)InstrumentManagerAddress, (TStringA)"InstrumentManager"),
                    }));
                case GetClientInfo_Request _:
                    return new GetClientInfo_Response(new TArray<ClientInfo>(_clients.Where(c => c.Address != 0)
                        .Select(c => new ClientInfo((TU16)c.Address, (TStringA)c.Name)).ToArray()));
                case RegisterClientToDevice_Request r:
                {
                    Registered(connection);
                    if ((byte)r.TargetDeviceActorType == (byte)Brimeto.Core.Core.DeviceType.Supervisor)
                        return new RegisterClientToDevice_Response((TU16)SupervisorAddress, (TU32)SupervisorSerial, (TStringA)"Supervisor");
                    if ((byte)r.TargetDeviceActorType != InstrumentManagerType || ((uint)r.TargetDeviceSerial != 0 && (uint)r.TargetDeviceSerial != InstrumentManagerSerial))
                        throw Refuse("No device of type {0} and serial {1}", (byte)r.TargetDeviceActorType, (uint)r.TargetDeviceSerial);
                    Broadcast(new Network_Event(NetworkEventReason.ClientRegisteredToDevice, (TU16)connection.Address, (TStringA)connection.Client.Name));
                    return new RegisterClientToDevice_Response((TU16)InstrumentManagerAddress, (TU32)InstrumentManagerSerial, (TStringA)"InstrumentManager");
                }
                case UnregisterClientFromDevice_Request _:
                    Registered(connection);
                    return new UnregisterClientFromDevice_Response();
                case GetCapabilitiesEx_Request r:
                    return new GetCapabilitiesEx_Response(new TArray<CapabilityV2>(r.CapIds
                        .Where(id => (ushort)id == (ushort)CapabilityId.MainOperationalSummary)
                        .Select(id => new CapabilityV2(id, OperationalSummary)).ToArray()));
                case SetSystemTime_Request r:
                    SetClock(r.SystemTime);
                    return new SetSystemTime_Response();

                // ---- supervisor: sessions
                case CreateSession_Request r:
                {
                    var client = Registered(connection);
                    var session = new Session { Id = _nextSessionId++, Name = r.SessionDescription, Timeout = r.SessionTimeout, Owner = connection.Address };
                    session.Members.Add(connection.Address);
                    Sessions.Add(session.Id, session);
                    client.SessionId = session.Id;
                    Broadcast(new Session_Event(SessionEventReason.SessionCreated, (TU32)session.Id, (TU32)(uint)connection.Address));
                    return new CreateSession_Response((TU32)session.Id);
                }
                case ResumeSession_Request r:
                {
                    var client = Registered(connection);
                    var session = FindSession(r.SessionId);
                    if (!session.Members.Contains(connection.Address)) session.Members.Add(connection.Address);
                    client.SessionId = session.Id;
                    return new ResumeSession_Response();
                }
                case JoinSession_Request r:
                {
                    var client = Registered(connection);
                    var session = FindSession(r.SessionId);
                    if (!session.Members.Contains(connection.Address)) session.Members.Add(connection.Address);
                    client.SessionId = session.Id;
                    Broadcast(new Session_Event(SessionEventReason.ClientJoinedSession, (TU32)session.Id, (TU32)(uint)connection.Address));
                    return new JoinSession_Response();
                }
                case AbandonSession_Request r:
                {
                    var client = Registered(connection);
                    var session = FindSession(r.SessionId);
                    session.Members.Remove(connection.Address);
                    if (client.SessionId == session.Id) client.SessionId = 0;
                    if (session.Members.Count == 0)
                    {
                        Sessions.Remove(session.Id);
                        Broadcast(new Session_Event(SessionEventReason.SessionClosed, (TU32)session.Id, (TU32)(uint)connection.Address));
                        return new AbandonSession_Response((TU32)0);
                    }
                    if (session.Owner == connection.Address) session.Owner = session.Members[0];
                    Broadcast(new Session_Event(SessionEventReason.ClientAbandonedSession, (TU32)session.Id, (TU32)(uint)connection.Address));
                    return new AbandonSession_Response((TU32)(uint)session.Owner);
                }
                case TryTerminateSession_Request r:
                {
                    var session = FindSession(r.SessionId);
                    Sessions.Remove(session.Id);
                    foreach (var c in _clients.Where(c => c.SessionId == session.Id)) c.SessionId = 0;
                    Broadcast(new Session_Event(SessionEventReason.SessionClosed, (TU32)session.Id, (TU32)(uint)connection.Address));
                    return new TryTerminateSession_Response();
                }
                case GetSessionInfo_Request _:
                {
                    var client = Registered(connection);
                    Session session;
                    if (!Sessions.TryGetValue(client.SessionId, out session)) throw Refuse("Client has no session");
                    return new GetSessionInfo_Response(new SessionInfo((TU32)session.Id, (TStringA)session.Name, (TU32)session.Timeout, (TU32)(uint)session.Owner));
                }

                // ---- instrument connect (the user client's prepare)
                case Prepare_Request r:
                {
                    var client = Registered(connection);
                    client.Subscriptions = (SubscriptionFlag)(byte)(uint)r.Subscriptions;
                    SetStateAndTell(r.WantedState);
                    var devices = new TArray<PreparedDevice>();
                    foreach (DeviceInstance device in r.Devices)
                    {
                        if ((byte)device.Type != InstrumentManagerType) continue;
                        devices.Add(new PreparedDevice(new DeviceInstance((TU8)InstrumentManagerType, (TU32)InstrumentManagerSerial),
                            (TU16)InstrumentManagerAddress, StateId.Run));
                    }
                    after.Add(new PrepareComplete_Event(State, r.ClientId, devices));
                    return new Prepare_Response(PrepareStatus.Ok);
                }

                // ---- device common, time
                case ClearLocallyStoredTrace_Request _:
                    ClearedTraceCount++;
                    return new ClearLocallyStoredTrace_Response();
                case SetSyncTime_Request r:
                    SetClock(r.Time);
                    return new SetSyncTime_Response();
                case GetSyncTime_Request _:
                    return new GetSyncTime_Response(new TArray<UnitSyncTime>(new[]
                    {
                        new UnitSyncTime((TU8)(to == SupervisorAddress ? (byte)Brimeto.Core.Core.DeviceType.Supervisor : InstrumentManagerType), SyncStatus.Ok, Now)
                    }));

                // ---- measurement, answered from the instrument's state
                case Brimeto.Sally.InstrumentManagerService.Measure_Request r:
                {
                    bool anglesOnly = r.Mode == MeasureMode.AnglesOnly;
                    after.Add(new MeasureComplete_Event(new MeasureData((TD64)HAngle, (TD64)VAngle, AngleStatus.Ok,
                        (TD64)(anglesOnly ? 0.0 : Distance), anglesOnly ? DistStatus.Off : DistStatus.Ok)));
                    return new Brimeto.Sally.InstrumentManagerService.Measure_Response();
                }
            }
            return HandleStore(request);
        }

        /// <summary>File transfer and variables.</summary>
        private DeviceFuncBase HandleStore(DeviceFuncBase request)
        {
            switch (request)
            {
                case ListFiles_Request r:
                {
                    var prefix = FileKey(r.FileArea, FolderPrefix(r.FolderName));
                    return new ListFiles_Response(new TArray<TStringA>(Files.Keys
                        .Where(k => k.StartsWith(prefix, StringComparison.Ordinal) && k.IndexOfAny(new[] { '/', '\\' }, prefix.Length) < 0)
                        .Select(k => (TStringA)k.Substring(prefix.Length)).ToArray()));
                }
                case ListFolders_Request r:
                {
                    var prefix = FileKey(r.FileArea, "");
                    var folders = Folders.Where(k => k.StartsWith(prefix, StringComparison.Ordinal)).Select(k => k.Substring(prefix.Length))
                        .Concat(Files.Keys.Where(k => k.StartsWith(prefix, StringComparison.Ordinal)).Select(k => k.Substring(prefix.Length))
                            .Where(n => n.IndexOfAny(new[] { '/', '\\' }) > 0).Select(n => n.Substring(0, n.LastIndexOfAny(new[] { '/', '\\' }))))
                        .Distinct().OrderBy(n => n, StringComparer.Ordinal);
                    return new ListFolders_Response(new TArray<TStringA>(folders.Select(n => (TStringA)n).ToArray()));
                }
                case WriteFile_Request r:
                {
                    var key = FileKey(r.FileArea, r.FileName);
                    byte[] old;
                    Files.TryGetValue(key, out old);
                    var data = (byte[])r.Buffer ?? new byte[0];
                    int count = Math.Min((int)(uint)r.Count, data.Length), offset = (int)(uint)r.Offset;
                    var file = new byte[Math.Max(old == null ? 0 : old.Length, offset + count)];
                    if (old != null) old.CopyTo(file, 0);
                    Array.Copy(data, 0, file, offset, count);
                    Files[key] = file;
                    return new WriteFile_Response((TU32)(uint)count);
                }
                case ReadFile_Request r:
                {
                    byte[] file;
                    if (!Files.TryGetValue(FileKey(r.FileArea, r.FileName), out file)) throw Refuse("No file {0}", FileKey(r.FileArea, r.FileName));
                    int offset = Math.Min((int)(uint)r.Offset, file.Length);
                    int count = Math.Min((int)(uint)r.Count, file.Length - offset);
                    var chunk = new byte[count];
                    Array.Copy(file, offset, chunk, 0, count);
                    return new ReadFile_Response((TU32)(uint)count, new TBlob(chunk));
                }
                case DeleteFile_Request r:
                    if (!Files.Remove(FileKey(r.FileArea, r.FileName))) throw Refuse("No file {0}", FileKey(r.FileArea, r.FileName));
                    return new DeleteFile_Response();
                case CreateFolder_Request r:
                    Folders.Add(FileKey(r.FileArea, r.FolderName));
                    return new CreateFolder_Response();
                case DeleteFolder_Request r:
                    if (!Folders.Remove(FileKey(r.FileArea, r.FolderName))) throw Refuse("No folder {0}", FileKey(r.FileArea, r.FolderName));
                    return new DeleteFolder_Response();

                case PVarStore_Request r:
                    Store(PVars, r.VariableList);
                    return new PVarStore_Response();
                case TVarCommit_Request r:
                    Store(TVars, r.VariableList);
                    return new TVarCommit_Response();
                case PtVarCommit_Request r:
                    Store(PVars, r.VariableList);
                    Store(TVars, r.VariableList);
                    return new PtVarCommit_Response();
                case PVarGet_Request r:
                {
                    var v = Lookup(PVars, r.VariableId);
                    return new PVarGet_Response(v.StoreTime, (TU16)v.Category, v.Variable);
                }
                case TVarGet_Request r:
                {
                    var v = Lookup(TVars, r.VariableId);
                    return new TVarGet_Response(v.StoreTime, (TU16)v.Category, v.Variable);
                }
                case PVarClear_Request r:
                    foreach (var id in r.VariableIdList) PVars.Remove(id);
                    return new PVarClear_Response();
                case PtVarClearCommit_Request r:
                    foreach (var id in r.VariableIdList)
                    {
                        PVars.Remove(id);
                        TVars.Remove(id);
                    }
                    return new PtVarClearCommit_Response();
                case PVarGetIdList_Request r:
                    return new PVarGetIdList_Response(IdList(PVars, r.Category));
                case TVarGetIdList_Request r:
                    return new TVarGetIdList_Response(IdList(TVars, r.Category));
            }
            return null;
        }

        private ClientRegisterErrorFlags Register(Connection connection, string name)
        {
            var flags = ClientRegisterErrorFlags.None;
            var client = _clients.FirstOrDefault(c => c.Name == name);
            if (client != null)
            {
                if (client.Address != 0 && client.Address != connection.Address) throw new InstrumentException(RequestStatus.Failed, "A client named " + name + " is connected");
                // the same client again, e.g. after its link dropped
                flags |= ClientRegisterErrorFlags.AlreadyRegistered | ClientRegisterErrorFlags.SameName;
            }
            else
            {
                client = new ClientState { Name = name };
                _clients.Add(client);
            }
            client.Address = connection.Address;
            connection.Client = client;
            Broadcast(new Network_Event(NetworkEventReason.ClientRegisteredToSupervisor, (TU16)connection.Address, (TStringA)name));
            return flags;
        }

        private void SetStateAndTell(StateId state)
        {
            if (state == State) return;
            Broadcast(new StateChange_Event(StateChangeEventReason.LeftFromState, State));
            State = state;
            Broadcast(new StateChange_Event(StateChangeEventReason.EnteredToState, State));
        }

        private void SetClock(TSyncTime time)
        {
            long fileTime = ((long)(uint)time.High << 32) | (uint)time.Low;
            ClockOffset = DateTime.FromFileTimeUtc(fileTime) - DateTime.UtcNow;
        }

        private Session FindSession(uint id)
        {
            Session session;
            if (!Sessions.TryGetValue(id, out session)) throw Refuse("No session {0}", id);
            return session;
        }

        private static string FileKey(FileArea area, string name)
        {
            return area + "/" + name;
        }

        private static string FolderPrefix(string folder)
        {
            return string.IsNullOrEmpty(folder) ? "" : folder.TrimEnd('/', '\\') + "/";
        }

        private void Store(Dictionary<ushort, StoredVariable> store, TVariable[] variables)
        {
            foreach (var variable in variables)
            {
                ushort category;
                _variableCategories.TryGetValue((ushort)variable.Id, out category);
                store[(ushort)variable.Id] = new StoredVariable { Category = category, StoreTime = Now, Variable = variable };
            }
        }

        private static StoredVariable Lookup(Dictionary<ushort, StoredVariable> store, ushort id)
        {
            StoredVariable v;
            if (!store.TryGetValue(id, out v)) throw Refuse("No variable {0}", id);
            return v;
        }

        /// <summary>Ids of the variables of a category; 0xFFFF lists them all.</summary>
        private static TArray<TU16> IdList(Dictionary<ushort, StoredVariable> store, ushort category)
        {
            return new TArray<TU16>(store.Where(p => category == 0xFFFF || p.Value.Category == category).Select(p => (TU16)p.Key).ToArray());
        }
    }
}
