using System;
using System.Diagnostics;
using System.Threading;
using Brimeto.Core.CommonTypes;
using Brimeto.Core.CoreCommon;
using Brimeto.Core.Supervisor;
using Brimeto.Core.SupervisorManagement;
using Brimeto.Core.XnpProtocol;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Xnp.Wrapper
{
    /// <summary>
    /// The handler of the instrument's supervisor: the client's first connection, through which it
    /// registers, unlocks, manages sessions and state, and registers to the other devices. The
    /// supervisor events (network, server, state change, session, device state change) are raised
    /// from its FiEvent.
    /// </summary>
    public class SupervisorHandler : DeviceHandlerBase, IXnpSupervisorDeviceHandler
    {
        /// <summary>
        /// The XNP address of the supervisor; nothing on the link gives it, so the client and the
        /// instrument agree on it.
        /// </summary>
        public const ushort SupervisorAddress = 1;

        /// <summary>
        /// The wait of the SetState and GetState overloads without a timeout.
        /// </summary>
        public const int DefaultStateTimeoutMs = 5000;

        public SupervisorHandler(IXnpClientInternal xnpClient)
            : base(xnpClient, (byte)Brimeto.Core.Core.DeviceType.Supervisor, SupervisorAddress, 0, "Supervisor")
        {
            FiEvent += OnSupervisorFiEvent;
        }

        /// <summary>
        /// Set from the supervisor serial that registration returns.
        /// </summary>
        internal void SetSerialNumber(uint serialNumber)
        {
            SerialNumber = serialNumber;
        }

        public IRequestInfo GetDeviceInfo(out GetDeviceInfo_Response responseData)
        {
            // Type, address and serial 0 ask for every device.
            return SendRequest(new GetDeviceInfo_Request((TU8)0, (TU16)0, (TU32)0), out responseData);
        }

        public IRequestInfo GetClientInfo(out GetClientInfo_Response responseData)
        {
            return SendRequest(new GetClientInfo_Request(), out responseData);
        }

        public IRequestInfo RegisterClientToDevice<TDeviceHandler>(byte deviceActorType, UInt16 deviceAddress, UInt32 deviceSerialNumber,
            out TDeviceHandler deviceHandler) where TDeviceHandler : class, IXnpDeviceHandler, new()
        {
            deviceHandler = null;
            RegisterClientToDevice_Response response;
            var info = SendRequest(new RegisterClientToDevice_Request((TU8)deviceActorType, (TU16)deviceAddress, (TU32)deviceSerialNumber), out response);
            if (!info.IsOk || response == null)
            {
                return info;
            }

            // The supervisor answers with the device's own address, serial and name.
            deviceHandler = new TDeviceHandler();
            var handler = deviceHandler as DeviceHandlerBase;
            if (handler != null)
            {
                handler.Initialize(_xnpClient, deviceActorType, (ushort)response.TargetDeviceAddress, (uint)response.TargetDeviceSerial, (string)response.TargetDeviceName);
            }
            return _xnpClient.SetupConnectionToDevice((ushort)response.TargetDeviceAddress);
        }

        public IRequestInfo RegisterClientToDevice(byte deviceActorType, UInt16 deviceAddress, UInt32 deviceSerialNumber,
            out IXnpDeviceHandler deviceHandler)
        {
            GenericDeviceHandler handler;
            var info = RegisterClientToDevice(deviceActorType, deviceAddress, deviceSerialNumber, out handler);
            deviceHandler = handler;
            return info;
        }

        public IRequestInfo UnregisterClientFromDevice(IXnpDeviceHandler deviceHandler)
        {
            UnregisterClientFromDevice_Response response;
            var info = SendRequest(new UnregisterClientFromDevice_Request((TU8)deviceHandler.ActorType, (TU16)deviceHandler.Address), out response);
            if (!info.IsOk)
            {
                return info;
            }
            return _xnpClient.RemoveConnectionToDevice(deviceHandler.Address);
        }

        public IRequestInfo SetState(StateId stateId)
        {
            return SetState(stateId, DefaultStateTimeoutMs);
        }

        /// <summary>
        /// Sets the state and waits until GetState reports it, at most millisecondsTimeout.
        /// </summary>
        public IRequestInfo SetState(StateId stateId, int millisecondsTimeout)
        {
            SetState_Response response;
            var info = SendRequest(new SetState_Request(stateId), out response);
            if (!info.IsOk)
            {
                return info;
            }

            var stopwatch = Stopwatch.StartNew();
            while (true)
            {
                StateId current;
                var stateInfo = GetState(out current, Math.Max(0, millisecondsTimeout - (int)stopwatch.ElapsedMilliseconds));
                if (stateInfo.IsOk && current == stateId)
                {
                    return info;
                }
                if (stopwatch.ElapsedMilliseconds >= millisecondsTimeout)
                {
                    return new RequestInfo(RequestStatus.Timeout, new GenericError(2, string.Format("State {0} not reached, state is {1}", stateId, current)));
                }
                Thread.Sleep(100);
            }
        }

        public IRequestInfo GetState(out StateId stateId)
        {
            return GetState(out stateId, DefaultStateTimeoutMs);
        }

        /// <summary>
        /// Asks for the state until an answer is Ok, at most millisecondsTimeout.
        /// </summary>
        public IRequestInfo GetState(out StateId stateId, int millisecondsTimeout)
        {
            stateId = StateId.None;
            var stopwatch = Stopwatch.StartNew();
            while (true)
            {
                GetState_Response response;
                var info = SendRequest(new GetState_Request(), out response);
                if (info.IsOk && response != null)
                {
                    stateId = response.State;
                    return info;
                }
                if (stopwatch.ElapsedMilliseconds >= millisecondsTimeout)
                {
                    return info;
                }
                Thread.Sleep(100);
            }
        }

        public IRequestInfo GetUnlockAccessCode(InstrumentAccessLevel accessLevel, out UInt32 code)
        {
            code = 0;
            GetUnlockAccessCode_Response response;
            var info = SendRequest(new GetUnlockAccessCode_Request(accessLevel), out response);
            if (info.IsOk && response != null)
            {
                code = (uint)response.Code;
            }
            return info;
        }

        public IRequestInfo UnlockAccessLevel(InstrumentAccessLevel accessLevel, UInt32 key)
        {
            UnlockAccessLevel_Response response;
            return SendRequest(new UnlockAccessLevel_Request(accessLevel, (TU32)key), out response);
        }

        public IRequestInfo TryTerminateSession(UInt32 sessionId)
        {
            TryTerminateSession_Response response;
            return SendRequest(new TryTerminateSession_Request((TU32)sessionId), out response);
        }

        public IRequestInfo GetSessionInfo(out SessionInfo sessionInfo)
        {
            sessionInfo = null;
            GetSessionInfo_Response response;
            var info = SendRequest(new GetSessionInfo_Request(), out response);
            if (info.IsOk && response != null)
            {
                sessionInfo = response.Session;
            }
            return info;
        }

        /// <summary>
        /// Reads the PIN/PUK status; while the SIM is PIN or PUK locked it asks pinPukCallback for
        /// the PIN or PUK and sends it, until the SIM is unlocked, the callback gives no code or a
        /// request fails.
        /// </summary>
        public IRequestInfo UnlockPinPuk(PinPukCallback pinPukCallback)
        {
            GetPinPukStatus_Response statusResponse;
            var info = SendRequest(new GetPinPukStatus_Request(), out statusResponse);
            if (!info.IsOk || statusResponse == null)
            {
                return info;
            }

            var status = statusResponse.Status;
            var triesRemaining = (byte)statusResponse.TriesRemaining;
            while (status == PinPukStatus.PinLocked || status == PinPukStatus.PukLocked)
            {
                var code = pinPukCallback == null ? null : pinPukCallback(status, triesRemaining);
                if (string.IsNullOrEmpty(code))
                {
                    return new RequestInfo(RequestStatus.Failed, new GenericError(0, string.Format("SIM is {0}, no PIN/PUK given", status)));
                }

                if (status == PinPukStatus.PinLocked)
                {
                    TryUnlockWithPin_Response pinResponse;
                    info = SendRequest(new TryUnlockWithPin_Request((TStringA)code), out pinResponse);
                    if (!info.IsOk || pinResponse == null) return info;
                    status = pinResponse.Status;
                    triesRemaining = (byte)pinResponse.TriesRemaining;
                }
                else
                {
                    UnlockWithPuk_Response pukResponse;
                    info = SendRequest(new UnlockWithPuk_Request((TStringA)code), out pukResponse);
                    if (!info.IsOk || pukResponse == null) return info;
                    status = pukResponse.Status;
                    triesRemaining = (byte)pukResponse.TriesRemaining;
                }
            }
            return info;
        }

        /// <summary>
        /// Reads the actual MainOperationalSummary capability; anything but Ok is a problem.
        /// </summary>
        public bool CheckMainOperationalSummary(out String errorMessage)
        {
            var capIds = new TArray<TU16>();
            capIds.Add((TU16)(ushort)CapabilityId.MainOperationalSummary);
            GetCapabilitiesEx_Response response;
            var info = SendRequest(new GetCapabilitiesEx_Request((TBool)true, CapabilityType.Main, capIds), out response);
            if (!info.IsOk || response == null)
            {
                errorMessage = "GetCapabilitiesEx failed: " + info;
                return false;
            }

            foreach (var capability in response.Caps)
            {
                if ((ushort)capability.Id == (ushort)CapabilityId.MainOperationalSummary && capability.Status != CapabilityStatus.Ok)
                {
                    errorMessage = string.Format("Main operational summary is {0}", capability.Status);
                    return false;
                }
            }
            errorMessage = string.Empty;
            return true;
        }

        public event XnpNetworkEventHandler NetworkEvent;

        public event XnpServerEventHandler ServerEvent;

        public event XnpStateChangeEventHandler StateChangeEvent;

        public event XnpSessionEventHandler SessionEvent;

        public event XnpDeviceStateChangeEventHandler DeviceStateChangeEvent;

        private void OnSupervisorFiEvent(object sender, FiHeader headFi, IEventData eventData)
        {
            if (eventData is Network_Event && NetworkEvent != null) NetworkEvent(this, (Network_Event)eventData);
            else if (eventData is Server_Event && ServerEvent != null) ServerEvent(this, (Server_Event)eventData);
            else if (eventData is StateChange_Event && StateChangeEvent != null) StateChangeEvent(this, (StateChange_Event)eventData);
            else if (eventData is Session_Event && SessionEvent != null) SessionEvent(this, (Session_Event)eventData);
            else if (eventData is DeviceStateChange_Event && DeviceStateChangeEvent != null) DeviceStateChangeEvent(this, (DeviceStateChange_Event)eventData);
        }
    }
}
