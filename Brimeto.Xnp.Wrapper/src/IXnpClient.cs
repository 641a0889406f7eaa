using System;
using System.Linq;
using System.Net;

using Brimeto.Core;
using Brimeto.Core.CommonTypes;
using Brimeto.Core.Supervisor;
using Brimeto.Core.SupervisorManagement;
using Brimeto.Core.XnpProtocol;
using Brimeto.Types;
using Brimeto.Types.Devices;

using Trax = Brimeto.Xnp.XnpClient.Interop;


namespace Brimeto.Xnp.Wrapper
{
    /// <summary>
    /// Defines what an XNP client basic interface should provide, together with the session management functions.
    /// </summary>
    // ReSharper disable InconsistentNaming
    public interface IXnpClient : IXnpClientBase
    {
        /// <summary>
        /// Identifier of the current session.
        /// </summary>
        UInt32 SessionId { get; }

        /// <summary>
        /// Connect to XNP server over a Tcp link between the given endpoints.
        /// </summary>
        /// <param name="localEndpoint">Local IpEndpoint containing IP address and port numeber.</param>
        /// <param name="remoteEndpoint">Remote IpEndpoint containing IP address and port numeber.</param>
        /// <returns>Request info with status and command handle</returns>
        [Obsolete("Create a XnpTcpLinkInfo object and pass to Connect(XnpLinkInfo linkInfo)")]
        IRequestInfo Connect(IPEndPoint localEndpoint, IPEndPoint remoteEndpoint);

        /// <summary>
        /// Xnp connection request with a fixed access level and key.
        /// </summary>
        /// <param name="linkInfo">Communications link parameters</param>
        /// <param name="accessLevel">Requested access level</param>
        /// <param name="key">Key to unlock the requested access level</param>
        /// <returns>Request info with status and command handle</returns>
        [Obsolete("Method is deprecated, please use connect methods with PinPukCallback instead.")]
        IRequestInfo Connect(XnpLinkInfo linkInfo, InstrumentAccessLevel accessLevel, UInt32 key);

        /// <summary>
        /// Xnp connection request with a fixed access level and key, and a call back to obtain pin and puk codes if they are required.
        /// </summary>
        /// <param name="linkInfo">Communications link parameters</param>
        /// <param name="accessLevel">Requested access level</param>
        /// <param name="key">Key to unlock the requested access level</param>
        /// <param name="pinPukCallback">Call back to obtain the pin or puk from a user</param>
        /// <returns>Request info with status and command handle</returns>
        [Obsolete("Method is deprecated, please use connect methods with AccessLevelCallback instead.")]
        IRequestInfo Connect(XnpLinkInfo linkInfo, InstrumentAccessLevel accessLevel, UInt32 key, PinPukCallback pinPukCallback);

        /// <summary>
        /// Xnp connection request with a call back to obtain the access code, 
        /// and a call back to obtain pin and puk codes if they are required.
        /// </summary>
        /// <param name="linkInfo">Communications link parameters</param>
        /// <param name="accessLevel">Requested access level</param>
        /// <param name="accessLevelCallback">Callback to obtain the access code from a user</param>
        /// <param name="pinPukCallback">Call back to obtain the pin or puk from a user</param>
        /// <returns>Request info with status and command handle</returns>
        IRequestInfo Connect(XnpLinkInfo linkInfo, InstrumentAccessLevel accessLevel, AccessLevelCallback accessLevelCallback, PinPukCallback pinPukCallback);

        /// <summary>
        /// Xnp connection request with a fixed access level and key, moving the supervisor to the wanted state.
        /// </summary>
        /// <param name="linkInfo">Communications link parameters</param>
        /// <param name="accessLevel">Requested access level</param>
        /// <param name="key">Key to unlock the requested access level</param>
        /// <param name="wantedState">Supervisor state wanted after connection</param>
        /// <returns>Request info with status and command handle</returns>
        [Obsolete("Method is deprecated, please use connect methods with PinPukCallback instead.")]
        IRequestInfo Connect(XnpLinkInfo linkInfo, InstrumentAccessLevel accessLevel, UInt32 key, StateId wantedState);

        /// <summary>
        /// Xnp connection request with a fixed access level and key, moving the supervisor to the wanted state,
        /// and a call back to obtain pin and puk codes if they are required.
        /// </summary>
        /// <param name="linkInfo">Communications link parameters</param>
        /// <param name="accessLevel">Requested access level</param>
        /// <param name="key">Key to unlock the requested access level</param>
        /// <param name="wantedState">Supervisor state wanted after connection</param>
        /// <param name="pinPukCallback">Call back to obtain the pin or puk from a user</param>
        /// <returns>Request info with status and command handle</returns>
        [Obsolete("Method is deprecated, please use connect methods with AccessLevelCallback instead.")]
        IRequestInfo Connect(XnpLinkInfo linkInfo, InstrumentAccessLevel accessLevel, UInt32 key, StateId wantedState, PinPukCallback pinPukCallback);

        /// <summary>
        /// Xnp connection request with a call back to obtain the access code, moving the supervisor to the wanted state,
        /// and a call back to obtain pin and puk codes if they are required.
        /// </summary>
        /// <param name="linkInfo">Communications link parameters</param>
        /// <param name="accessLevel">Requested access level</param>
        /// <param name="accessLevelCallback">Callback to obtain the access code from a user</param>
        /// <param name="wantedState">Supervisor state wanted after connection</param>
        /// <param name="pinPukCallback">Call back to obtain the pin or puk from a user</param>
        /// <returns>Request info with status and command handle</returns>
        IRequestInfo Connect(XnpLinkInfo linkInfo, InstrumentAccessLevel accessLevel, AccessLevelCallback accessLevelCallback, StateId wantedState, PinPukCallback pinPukCallback);

        /// <summary>
        /// Creates a new session.
        /// </summary>
        /// <param name="sessionDescription">Human readable description of the session</param>
        /// <returns>Request info with status and command handle</returns>
        IRequestInfo CreateSession(String sessionDescription);

        /// <summary>
        /// Creates a new session with the given time out.
        /// </summary>
        /// <param name="sessionDescription">Human readable description of the session</param>
        /// <param name="sessionTimeout">Session time out in seconds</param>
        /// <returns>Request info with status and command handle</returns>
        IRequestInfo CreateSession(String sessionDescription, UInt32 sessionTimeout);

        /// <summary>
        /// Resumes the current session.
        /// </summary>
        /// <returns>Request info with status and command handle</returns>
        IRequestInfo ResumeSession();

        /// <summary>
        /// Joins an existing session.
        /// </summary>
        /// <param name="sessionId">Identifier of the session to join</param>
        /// <returns>Request info with status and command handle</returns>
        IRequestInfo JoinSession(UInt32 sessionId);

        /// <summary>
        /// Joins an existing session with the given time out.
        /// </summary>
        /// <param name="sessionId">Identifier of the session to join</param>
        /// <param name="sessionTimeout">Session time out in seconds</param>
        /// <returns>Request info with status and command handle</returns>
        IRequestInfo JoinSession(UInt32 sessionId, UInt32 sessionTimeout);

        /// <summary>
        /// Abandons a session.
        /// </summary>
        /// <param name="sessionId">Identifier of the session to abandon</param>
        /// <returns>Request info with status and command handle</returns>
        IRequestInfo AbandonSession(UInt32 sessionId);
    }
    // ReSharper restore InconsistentNaming

}//End Namespace Brimeto.Xnp.Wrapper
