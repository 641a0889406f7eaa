using System;
using System.Linq;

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
    /// X-Tain Network Protocol connection management interface. Defines what an XNP client basic interface should provide. Does not include any of the supervisor command functions.
    /// </summary>
    public interface IXnpClientBase: IDisposable
    {
        /// <summary>
        /// Xnp client name.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Xnp address value.
        /// </summary>
        UInt16 Address { get; }

        /// <summary>
        /// True if connected to a XNPC, false otherwise.
        /// </summary>
        bool IsConnected { get; }

        /// <summary>
        /// Indicates the connection status from the server side.
        /// </summary>
        XnpConnectionState ConnectionState { get; }

        /// <summary>
        /// Reference to the XNP client supervisor handler.
        /// </summary>
        IXnpSupervisorDeviceHandler SupervisorHandler { get; }

        /// <summary>
        /// Connect to XNP server (using previously parsed config file) using the provided link/event/connect callbacks.
        /// </summary>
        /// <param name="linkInfo">The Xnp link info with the pre-defined link parameters</param>
        /// <returns>Request info with status and command handle</returns>
        [Obsolete("Method is deprecated, please use connect methods with PinPukCallback instead.")]
        IRequestInfo Connect(XnpLinkInfo linkInfo);

        /// <summary>
        /// Xnp connection request with a call back to obtain pin and puk codes if they are required.
        /// </summary>
        /// <param name="linkInfo">Communications link parameters</param>
        /// <param name="pinPukCallback">Call back to obtain the pin or puk from a user</param>
        /// <returns>Request info with status and command handle</returns>
        IRequestInfo Connect(XnpLinkInfo linkInfo, PinPukCallback pinPukCallback);

        /// <summary>
        /// Xnp connection request with a call back to obtain the access level if the instrument is locked, 
        /// and a call back to obtain pin and puk codes if they are required.
        /// </summary>
        /// <param name="linkInfo">Communications link parameters</param>
        /// <param name="accessLevelCallback">Callback to obtain the access level from a user</param>
        /// <param name="pinPukCallback">Callback to obtain the pin or puk from a user</param>
        /// <returns>Request info with status and command handle</returns>
        IRequestInfo Connect(XnpLinkInfo linkInfo, AccessLevelCallback accessLevelCallback, PinPukCallback pinPukCallback);

        /// <summary>
        /// Attempts to cancel an asynchronous connection request.
        /// </summary>
        /// <returns>Request info with status and command handle</returns>
        IRequestInfo CancelConnect();

        /// <summary>
        /// Disconnect from XNP server.
        /// </summary>
        /// <returns>Request info with status and command handle</returns>
        IRequestInfo Disconnect();

        /// <summary>
        /// Loads the XNP protocol definition (based on the firmware version).
        /// </summary>
        /// <param name="versionTag">Version tag defining the XNP protocol package</param>
        /// <param name="versionNumber">Version number defining the XNP protocol package</param>
        /// <returns>True if successful, False otherwaise</returns>
        bool LoadProtocol(string versionTag, int versionNumber);

        /// <summary>
        /// XNP connection event handler.
        /// </summary>
        event XnpConnectionEventHandler ConnectionEvent;
    }//End IXnpClientBase Interface
}//End Namespace Brimeto.Xnp.Wrapper
