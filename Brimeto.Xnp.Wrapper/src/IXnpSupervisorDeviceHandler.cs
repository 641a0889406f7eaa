using System;
using Brimeto.Core.CommonTypes;
using Brimeto.Core.Supervisor;

namespace Brimeto.Xnp.Wrapper
{
    /// <summary>
    /// Service to interact with an X-Tain supervisor/sub-device.
    /// </summary>
    /// <remarks>
    /// Do not use this class directly, use <seealso cref="IXnpClientBase">IXnpClientBase</seealso> instead.
    /// </remarks>
    public interface IXnpSupervisorDeviceHandler : IXnpDeviceHandler
    {
        #region Public Methods

        /// <summary>
        /// Supervisor requests return status in IRequestInfo; the out data should be used only when
        /// IsOk is true.
        /// </summary>
        IRequestInfo GetDeviceInfo(out GetDeviceInfo_Response responseData);

        IRequestInfo GetClientInfo(out GetClientInfo_Response responseData);

        /// <summary>
        /// The generic form creates the handler type through its parameterless constructor, which
        /// the new() constraint requires.
        /// </summary>
        IRequestInfo RegisterClientToDevice<TDeviceHandler>(byte deviceActorType, UInt16 deviceAddress, UInt32 deviceSerialNumber,
            out TDeviceHandler deviceHandler) where TDeviceHandler : class, IXnpDeviceHandler, new();

        IRequestInfo RegisterClientToDevice(byte deviceActorType, UInt16 deviceAddress, UInt32 deviceSerialNumber,
            out IXnpDeviceHandler deviceHandler);

        /// <summary>
        /// Takes the handler returned by RegisterClientToDevice.
        /// </summary>
        IRequestInfo UnregisterClientFromDevice(IXnpDeviceHandler deviceHandler);

        /// <summary>
        /// Overloads without millisecondsTimeout use the handler's default wait.
        /// </summary>
        IRequestInfo SetState(StateId stateId);
        IRequestInfo SetState(StateId stateId, int millisecondsTimeout);

        IRequestInfo GetState(out StateId stateId);
        IRequestInfo GetState(out StateId stateId, int millisecondsTimeout);

        /// <summary>
        /// Gets the code that UnlockAccessLevel then takes as its key.
        /// </summary>
        IRequestInfo GetUnlockAccessCode(InstrumentAccessLevel accessLevel, out UInt32 code);

        IRequestInfo UnlockAccessLevel(InstrumentAccessLevel accessLevel, UInt32 key);

        /// <summary>
        /// Tries to end a session by identifier; the result reports whether it ended.
        /// </summary>
        IRequestInfo TryTerminateSession(UInt32 sessionId);

        IRequestInfo GetSessionInfo(out SessionInfo sessionInfo);

        /// <summary>
        /// Unlocks the PIN or/and the PUK of the main SIM module inside the instrument.
        /// Calls XnpClient to invoke a pinPukCallback to obtain the PIN and PUK.
        /// </summary>
        /// <param name="pinPukCallback">Call back to obtain the pin or puk from a user</param>
        /// <returns>Request info with status and command handle</returns>
        IRequestInfo UnlockPinPuk(PinPukCallback pinPukCallback);

        /// <summary>
        /// Returns false and sets errorMessage when the main operational summary reports a problem.
        /// </summary>
        bool CheckMainOperationalSummary(out String errorMessage);
        #endregion

        #region Events

        /// <summary>
        /// A client is registered to the supervisor.
        /// </summary>
        event XnpNetworkEventHandler NetworkEvent;

        /// <summary>
        ///X-Tain supervisor event report arrived delegate setter.
        /// </summary>
        event XnpServerEventHandler ServerEvent;

        /// <summary>
        ///X-Tain supervisor event report arrived delegate setter.
        /// </summary>
        event XnpStateChangeEventHandler StateChangeEvent;

        /// <summary>
        ///X-Tain supervisor event report arrived delegate setter.
        /// </summary>
        event XnpSessionEventHandler SessionEvent;

        /// <summary>
        /// A state change has occurred for one the registered devices
        /// </summary>
        event XnpDeviceStateChangeEventHandler DeviceStateChangeEvent;

        #endregion
    }//End Class IXnpSupervisorDeviceHandler

}//End Namespace Brimeto.Xnp.Wrapper
