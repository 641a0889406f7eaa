using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Core.CommonTypes;
using Brimeto.Core.InstrumentConnect;
using Brimeto.Core.Supervisor;
using Brimeto.Core.XnpProtocol;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Xnp.Wrapper.Reflection;

namespace Brimeto.Xnp.Wrapper
{
    /// <summary>
    /// Xnp Client Handler for the user application.
    /// </summary>
    public class XnpClientHandlerUser : XnpClientHandlerBase, IXnpClientUser
    {
        /// <summary>
        /// Track Disposal state
        /// </summary>
        private bool _disposed;

        /// <summary>
        /// Subscription flag for connection
        /// </summary>
        private SubscriptionFlag _subscriptions;

        /// <summary>
        /// client session timeout
        /// </summary>
        private readonly TU32 _sessionTimeout;

        /// <summary>
        /// Create a new user client
        /// </summary>
        /// <param name="clientName">Name of the client</param>
        /// <param name="sessionTimeout">client session timeout</param>
        public XnpClientHandlerUser(string clientName, uint sessionTimeout) : this(clientName, sessionTimeout, SubscriptionFlag.MasterSwitch | SubscriptionFlag.Receiver | SubscriptionFlag.Recorder | SubscriptionFlag.TpsExtension)
        {

        }

        /// <summary>
        /// List of devices that are desired to be opened once connected
        /// </summary>
        private readonly TArray<DeviceInstance> _requestedDevices = new TArray<DeviceInstance>();

        /// <summary>
        /// List of all <see cref="IXnpDeviceHandler"/> active with this client. It is recommended that individual devices be cast to their specific
        /// type (if exists) instead of <see cref="IXnpDeviceHandler"/> or <see cref="GenericDeviceHandler"/> to gain access to most functions (depending on access level).
        /// </summary>
        private readonly List<GenericDeviceHandler> _deviceHandlers = new List<GenericDeviceHandler>();

        /// <summary>
        /// Create a new user client
        /// </summary>
        /// <param name="clientName">Name of the client</param>
        /// <param name="sessionTimeout">client session timeout</param>
        /// <param name="initialSubscriptions">what Master Switch subscriptions to request upon successful connection</param>
        public XnpClientHandlerUser(string clientName, uint sessionTimeout, SubscriptionFlag initialSubscriptions)  : base(clientName)
        {
            // Sent in the prepare request on every connect and reconnect.
            _sessionTimeout = sessionTimeout;
            _subscriptions = initialSubscriptions;
            // Marks this client as a user-level session.
            AccessLevel = InstrumentAccessLevel.User;
        }

        /// <summary>
        /// The finalizer releases only unmanaged resources. The _disposed flag keeps this from
        /// running a second time after an explicit Dispose.
        /// </summary>
        ~XnpClientHandlerUser()
        {
            Dispose(false);
        }

        /// <summary>
        /// Sends the prepare request and waits up to 45000 ms (45 s) for the completion event. It
        /// then checks the reported state and client id, and binds each reported device to a
        /// handler. The first failure is returned, and cancellation is checked last on every path.
        /// </summary>
        private IRequestInfo PrepareInstrument()
        {
            var prepareReq = new Prepare_Request(Name, (uint) _subscriptions, StateId.UserActive, _sessionTimeout, _requestedDevices);
            Prepare_Response prepareResp;
            var handleId = SupervisorHandler.GetNextHandleId();
            var reqInfo = SupervisorHandler.SendRequest(handleId, prepareReq, out prepareResp);
            if (reqInfo.IsOk)
            {
                IEventData eventData;

                SupervisorHandler.WaitForEvent(handleId, 45000, out eventData);

                // If the wait yields no event or an event of another type, the cast gives null and
                // prepare fails.
                var prepareCompEvent = eventData as PrepareComplete_Event;
                if (prepareCompEvent == null)
                {
                    return new RequestInfo(RequestStatus.Failed, new GenericError(0, "Event type is incorrect."));
                }

                // this means the state has changed to UserActive
                if (prepareCompEvent.CurrentState != StateId.UserActive)
                {
                    return new RequestInfo(RequestStatus.Failed, new GenericError(0, string.Format("Current state {0} does not equal desired state {1}", prepareCompEvent.CurrentState, StateId.UserActive)));
                }

                // This is an ordinal, case-sensitive comparison against this client's name.
                if (!String.Equals(prepareCompEvent.ClientId, Name))
                {
                    return new RequestInfo(RequestStatus.Failed, new GenericError(0, string.Format("Client ID in prepare response '{0}' does not equal client ID in request '{1}'", prepareCompEvent.ClientId, Name)));
                }

                lock (_deviceHandlers)
                {
                    foreach (var device in prepareCompEvent.Devices)
                    {
                        // A zero state or zero address ends the loop. Devices after it are not
                        // processed, and reqInfo keeps the result of the prepare request or of the
                        // last device set up.
                        if (device.CurrentState == 0 || device.DeviceHandlerAddress.Value == 0)
                        {
                            Console.WriteLine("Device handler address was invalid in response from prepare");
                            break;
                        }

                        // see if this Device Handle is already defined, which may be the case upon 'Reconnect'
                        var deviceMatcher = new DeviceMatch(device.DeviceHandlerInstance.Type, device.DeviceHandlerInstance.Serial);
                        // Matches on type and serial. A serial of 0 matches any device of that
                        // type.
                        var index = _deviceHandlers.FindIndex(deviceMatcher.IsMatchingDevice);
                        if (index >= 0)
                        {
                            var svrDeviceHandle = _deviceHandlers[index];

                            // if the new address returned by the supervisor does not match our records then fix that
                            if (svrDeviceHandle.Address != device.DeviceHandlerAddress.Value)
                            {
                                // The existing handler object and its name are kept, so references
                                // callers already hold stay in use with the new address.
                                svrDeviceHandle.Initialize(this, device.DeviceHandlerInstance.Type, device.DeviceHandlerAddress.Value, device.DeviceHandlerInstance.Serial, svrDeviceHandle.Name);
                            }

                            // The connection is set up again even when the address did not change.
                            reqInfo = SetupConnectionToDevice(_deviceHandlers[index].Address);
                        }
                        else
                        {
                            // if we did not have a match let's create a default generic device handler
                            var svrDeviceHandle = new GenericDeviceHandler();
                            // A device type with no known name is labelled "Unknown".
                            var deviceName = DeviceSetupHelper.GetDeviceName(device.DeviceHandlerInstance.Type);
                            if (string.IsNullOrEmpty(deviceName))
                            {
                                deviceName = "Unknown";
                            }
                            svrDeviceHandle.Initialize(this, device.DeviceHandlerInstance.Type, device.DeviceHandlerAddress.Value, device.DeviceHandlerInstance.Serial, deviceName);
                            reqInfo = SetupConnectionToDevice(svrDeviceHandle.Address);
                            // The handler is added even if setup failed, so a later reconnect
                            // finds it by index instead of creating a second one.
                            _deviceHandlers.Add(svrDeviceHandle);
                        }
                        if (!reqInfo.IsOk)
                        {
                            break;
                        }
                    }
                }
            }

            // This runs after both success and failure paths, so a cancellation overrides the
            // returned result.
            ThrowIfCanceled();
            return reqInfo;
        }

        /// <summary>
        /// Hook for when base Xnp connection is being established
        /// </summary>
        /// <returns></returns>
        protected override IRequestInfo OnConnect()
        {
            // A first connection and a reconnect run the same prepare. On reconnect, existing
            // handlers are matched and reused.
            return PrepareInstrument();
        }

        /// <summary>
        /// Hook for when base Xnp connection priorly established becomes disconnected 
        /// </summary>
        /// <returns></returns>
        protected override IRequestInfo OnReconnect()
        {
            return PrepareInstrument();
        }

        /// <summary>
        /// This client connection state has changed. Respond accordingly
        /// </summary>
        protected override void OnConnectionStateChanged()
        {
            // After a disconnect, the next prepare carries no requested devices until AddDevice is
            // called again.
            if (ConnectionState == XnpConnectionState.Disconnected)
            {
                // we should not attempt to re-establish these device connections.. this should be done by sending them before a close
                _requestedDevices.Clear();
            }

            base.OnConnectionStateChanged();
        }

        /// <summary>
        /// Get a list of currently opened <see cref="IXnpDeviceHandler"/>. It is recommended that individual devices be cast to their specific
        /// type (if exists) to gain access to most functions (depending on access level).
        /// </summary>
        /// <remarks>
        /// To access a device directly just simply cast it to type as a specific GenericDeviceHandler eg. GenericDeviceHandler rev = deviceHandler as GenericDeviceHandler;
        /// </remarks>
        /// <value>list of device handlers</value>
        /// <returns>
        /// the <see cref="IXnpDeviceHandler"/> if the current client contains such a device configuration, otherwise <c>null</c>
        /// </returns>
        public virtual IXnpDeviceHandler GetDeviceHandler(byte deviceType, uint serialNumber)
        {
            // 0xFF selects the supervisor itself. A serial of 0 accepts the supervisor whatever
            // its serial number.
            if (deviceType == (byte)Brimeto.Core.Core.DeviceType.Supervisor)
            {
                if (serialNumber != 0 && SupervisorHandler.SerialNumber != serialNumber)
                {
                    return null;
                }

                return SupervisorHandler;
            }

            var deviceMatcher = new DeviceMatch(deviceType, serialNumber);
            // Returns the first handler that matches, or null if none does. A serial of 0 matches
            // on type alone.
            return _deviceHandlers.FirstOrDefault(deviceMatcher.IsMatchingDevice);
        }

        /// <summary>
        /// Add a subscription point to the client session subscription.
        /// </summary>
        /// <param name="deviceType">the device type to assign to a subscription</param>
        /// <returns>Information regarding the success of the call</returns>
        public virtual IRequestInfo AddDevice(byte deviceType)
        {
            IXnpDeviceHandler deviceHandler;
            return AddDevice(deviceType, out deviceHandler);
        }

        /// <summary>
        /// Add a device to the client Device List.
        /// </summary>
        /// <param name="deviceType">client device type</param>
        /// <param name="deviceHandler">resultant device handler for the connected device</param>
        /// <returns>
        /// Information regarding the success of the call
        /// </returns>
        public virtual IRequestInfo AddDevice(byte deviceType, out IXnpDeviceHandler deviceHandler)
        {
            return AddDevice(deviceType, 0U, out deviceHandler);
        }

        /// <summary>
        /// Add a device to the client Device List.
        /// </summary>
        /// <param name="deviceType">client device type</param>
        /// <param name="serialNumber">client device serial number</param>
        /// <returns>
        /// Information regarding the success of the call
        /// </returns>
        public virtual IRequestInfo AddDevice(byte deviceType, uint serialNumber)
        {
            IXnpDeviceHandler deviceHandler;
            return AddDevice(deviceType, serialNumber, out deviceHandler);
        }

        /// <summary>
        /// Add a device to the client Device List.
        /// </summary>
        /// <param name="deviceType">client device type</param>
        /// <param name="serialNumber">client device serial number</param>
        /// <param name="deviceHandler">resultant device handler for the connected device</param>
        /// <returns>
        /// Information regarding the success of the call
        /// </returns>
        public virtual IRequestInfo AddDevice(byte deviceType, uint serialNumber, out IXnpDeviceHandler deviceHandler)
        {
            deviceHandler = null;
            // 0xFF is reserved for the supervisor, as in GetDeviceHandler.
            if (deviceType == 0 || deviceType == (byte)Brimeto.Core.Core.DeviceType.Supervisor)
            {
                return new RequestInfo(RequestStatus.Failed, new GenericError(0, "DeviceType of 0 or 255 is not valid"));
            }

            var deviceMatcher = new DeviceMatch(deviceType, serialNumber);

            IRequestInfo requestInfo;
            lock (_requestedDevices)
            {
                // check if the device is already added to our list
                if (!_requestedDevices.Exists(deviceMatcher.IsMatchingDevice))
                {
                    _requestedDevices.Add(new DeviceInstance(deviceType, serialNumber));

                    // also if we are already connected, send a registration request on this device type
                    if (IsConnected)
                    {
                        GenericDeviceHandler genericHandler;
                        // While connected, the device is registered immediately instead of waiting
                        // for the next prepare.
                        requestInfo = SupervisorHandler.RegisterClientToDevice(deviceType, 0, serialNumber, out genericHandler);
                        deviceHandler = genericHandler;
                        if (requestInfo.IsOk && genericHandler != null)
                        {
                            _deviceHandlers.Add(genericHandler);
                        }
                        else
                        {
                            _requestedDevices.RemoveAt(_requestedDevices.FindIndex(deviceMatcher.IsMatchingDevice));
                        }
                    }
                    else
                    {
                        // While disconnected, the device is only recorded. It is registered
                        // through the prepare request on the next connect.
                        requestInfo = new RequestInfo(RequestStatus.Ok);
                    }
                }
                else
                {
                    requestInfo = new RequestInfo(RequestStatus.Failed, new GenericError(0, "Device is already in list"));
                }
            }
            
            return requestInfo;
        }

        /// <summary>
        /// Remove a subscription of this type from the client session.
        /// </summary>
        /// <param name="deviceType">the device type to remove from this session</param>
        /// <returns>Information regarding the success of the call</returns>
        public virtual IRequestInfo RemoveDevice(byte deviceType)
        {
            return RemoveDevice(deviceType, 0);
        }

        /// <summary>
        /// Remove a device from the client Device List.
        /// </summary>
        /// <param name="deviceType">client device to remove</param>
        /// <param name="serialNumber">client device serial number to remove</param>
        /// <returns>
        /// Information regarding the success of the call
        /// </returns>
        public virtual IRequestInfo RemoveDevice(byte deviceType, uint serialNumber)
        {
            // Stays Ok when the client is disconnected or no handler matches. The requested entry
            // is still removed.
            IRequestInfo requestInfo = new RequestInfo(RequestStatus.Ok);
            var deviceMatcher = new DeviceMatch(deviceType, serialNumber);

            lock (_requestedDevices)
            {
                // With serial 0, the first entry of that type is removed.
                var index = _requestedDevices.FindIndex(deviceMatcher.IsMatchingDevice);
                if (index >= 0)
                {
                    _requestedDevices.RemoveAt(index);

                    // Lock order is _requestedDevices, then _deviceHandlers. Other code taking
                    // both locks must use the same order to avoid deadlock.
                    lock (_deviceHandlers)
                    {
                        if (IsConnected)
                        {
                            var genericDevice = _deviceHandlers.FirstOrDefault(deviceMatcher.IsMatchingDevice);
                            if (genericDevice != null)
                            {
                                requestInfo = SupervisorHandler.UnregisterClientFromDevice(genericDevice);
                                _deviceHandlers.Remove(genericDevice);
                            }
                        }
                    }
                }
                else
                {
                    requestInfo = new RequestInfo(RequestStatus.Failed, new GenericError(0, "Could not find a matching device."));
                }
            }
            return requestInfo;
        }

        /// <summary>
        /// Add a subscription point to the client session subscription.
        /// </summary>
        /// <param name="subscriptions">the subscription points to add to this session</param>
        /// <returns>Information regarding the success of the call</returns>
        public virtual IRequestInfo AddSubscriptions(SubscriptionFlag subscriptions)
        {
            // Flags are kept even while disconnected and go out with the next prepare request.
            _subscriptions = _subscriptions | subscriptions;
            if (IsConnected)
            {
                // Only the newly added flags are sent, not the whole accumulated set.
                return SendSubscriptionRequest(subscriptions);
            }

            return new RequestInfo(RequestStatus.Ok);
        }

        /// <summary>
        /// Remove a subscription point to the client session subscription.
        /// </summary>
        /// <param name="subscriptions">the subscription points to remove from this session</param>
        /// <returns>Information regarding the success of the call</returns>
        public virtual IRequestInfo RemoveSubscriptions(SubscriptionFlag subscriptions)
        {
            // Bits are cleared within the byte-wide flag value. For example, 0x0F with 0x05
            // removed leaves 0x0A.
            _subscriptions = (SubscriptionFlag)((byte)_subscriptions & ~(byte)subscriptions);
            if (IsConnected)
            {
                // Only the removed flags are sent in the unsubscribe request.
                return SendUnsubscriptionRequest(subscriptions);
            }

            return new RequestInfo(RequestStatus.Ok);
        }

        private IRequestInfo SendSubscriptionRequest(SubscriptionFlag subscriptions)
        {
            Subscribe_Response subResponse;
            var subRequest = new Subscribe_Request(SubscriptionCommand.Subscribe, (byte)subscriptions);

            return SupervisorHandler.SendRequest(subRequest, out subResponse);
        }
        
        private IRequestInfo SendUnsubscriptionRequest(SubscriptionFlag subscriptions)
        {
            Subscribe_Response subResponse;
            var subRequest = new Subscribe_Request(SubscriptionCommand.UnSubscribe, (byte)subscriptions);

            return SupervisorHandler.SendRequest(subRequest, out subResponse);
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // The flag makes repeated calls from Dispose and the finalizer release resources only
            // once.
            if (!_disposed)
            {
                _disposed = true;
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Class to encapsuate the matching of a device based on device type and optional serial number
        /// </summary>
        private class DeviceMatch
        {
            /// <summary>
            /// A serial of 0 works as a wildcard, matching any device of the same type.
            /// </summary>
            private readonly TU8 _deviceType;
            private readonly TU32 _serialNumber;

            public DeviceMatch(TU8 deviceType, TU32 serialNumber)
            {
                _deviceType = deviceType;
                _serialNumber = serialNumber;
            }

            public bool IsMatchingDevice(DeviceInstance device)
            {
                // if the serial number is 0 we only want to match on the device type
                if (_serialNumber == 0)
                {
                    return _deviceType == device.Type;
                }

                return _deviceType == device.Type && _serialNumber == device.Serial;
            }

            /// <summary>
            /// Same rule as for DeviceInstance, with the handler's ActorType compared as the type.
            /// </summary>
            public bool IsMatchingDevice(IXnpDeviceHandler deviceHandler)
            {
                // if the serial number is 0 we only want to match on the device type
                if (_serialNumber == 0)
                {
                    return _deviceType == deviceHandler.ActorType;
                }

                return _deviceType == deviceHandler.ActorType && _serialNumber == deviceHandler.SerialNumber;
            }
        }
    }
}
