namespace Brimeto.Xnp.Wrapper
{
  using System;
  using System.Reflection;
  using System.Collections.Generic;
  using System.Globalization;
  using System.Threading;
  using System.IO;
  using System.Linq;
  using System.Diagnostics;
  using Brimeto.Core;
  using Brimeto.Core.CommonTypes;
  using Brimeto.Core.Supervisor;
  using Brimeto.Core.XnpProtocol;
  using Brimeto.Types;
  using Brimeto.Types.Devices;
  using Brimeto.Xnp.Wrapper.Helpers;
  using Brimeto.Xnp.Wrapper.Reflection;
  using Brimeto.Xnp.XnpClient.Interop;

  /// <summary>
  /// Implementation of a client that can communicates via the API's provided in the native XnpClientInterface.
  /// This implementation supports multiple instances of this class in the same process.
  /// </summary>
  public abstract class XnpClientHandlerBase : IXnpClientBase, IDisposable, IXnpClientInternal, IXnpClientDebug, IXnpClientProtocolHandler, IXnpClientTest
  {
    #region const values

    /// <summary>
    /// The default request timeout in seconds
    /// </summary>
    private const ushort DefaultRequestTimeoutSec = 2;

    /// <summary>
    /// The default event timeout in seconds
    /// </summary>
    private const ushort DefaultEventTimeoutSec = 5;

    /// <summary>
    /// The data type id of client trace messages
    /// </summary>
    private const ushort ClientTraceMessageTypeId = 21;

    #endregion

    #region private fields

    /// <summary>
    /// A lock that is used to protect the connect against multiparallel executions.
    /// </summary>
    private static readonly object TransmitGuard = new object();

    /// <summary>
    /// Flag to indicate if this instance is disposed.
    /// </summary>
    private bool _disposed;

    /// <summary>
    /// A implementation of the IXnpSupervisorDeviceHandler interface
    /// </summary>
    private readonly SupervisorHandler _supervisorHandler;

    /// <summary>
    /// True when a cancelation is requested
    /// </summary>
    private bool _cancelationRequested;    

    /// <summary>
    /// True after a successful call to connect and it has not been canceled.
    /// </summary>
    private bool _isConnectCalled;    

    /// <summary>
    /// True during the connect function has not returned normally
    /// </summary>
    private bool _isInConnectFunction;

    /// <summary>
    /// True if the link is connected
    /// </summary>
    private bool _isLinkConnected;

    /// <summary>
    /// True if the supervisor is connected after connected
    /// </summary>
    private bool _isRegisteredToSupervisor;

    /// <summary>
    /// True if fully get connected
    /// </summary>
    private bool _isFullyConnected;

    /// <summary>
    /// The current connection state.
    /// </summary>
    private XnpConnectionState _connectionState;

    /// <summary>
    /// The client address for this client register on the supervisor.
    /// </summary>
    private ushort _clientAddress;

    /// <summary>
    /// Use the infinite device timeout on requests
    /// </summary>
    private bool _useInfiniteTimeoutOnRequest = false;

    /// <summary>
    /// A callback to manage calls from the XNP server
    /// </summary>
    private readonly XnpClientApi.XnpEventCallback _xnpEventCallback;

    /// <summary>
    /// A callback to manage connection events
    /// </summary>
    private readonly XnpClientApi.XnpConnectCallback _xnpConnectCallback;

    /// <summary>
    /// A delegate for XnpClientApi.XnpRawReceiveCallback, used for raw debugging.
    /// </summary>
    private XnpClientApi.XnpRawReceiveCallback _xnpRawReceiveCallback;

    /// <summary>
    /// A delegate for XnpClientApi.XnpRawSendCallback
    /// </summary>
    private XnpClientApi.XnpRawSendCallback _xnpRawSendCallback;

    /// <summary>
    /// A file-stream used to log traffic
    /// </summary>
    private FileStream _clientTrafficTraceFileStream;

    /// <summary>
    /// A writer onto a file-stream used to log traffic
    /// </summary>
    private BinaryWriter _clientTrafficTraceFileBinaryWriter;

    /// <summary>
    /// Serialises the writes to the traffic trace: events are logged on the native event thread,
    /// requests and responses on the sending thread.
    /// </summary>
    private readonly object _clientTrafficTraceLock = new object();

    /// <summary>
    /// True if all transmitted and received data must be logged
    /// </summary>
    private bool _logAllTraffic;

    /// <summary>
    /// A handler for client trace events.
    /// </summary>
    private readonly XnpClientTraceHandler _clientTraceHandler;

    /// <summary>
    /// A delegate for XnpClientApi.XnpClientIsTraceActiveCallback
    /// </summary>
    private readonly XnpClientApi.XnpClientIsTraceActiveCallback _isTraceActiveCallback;

    /// <summary>
    /// A delegate for XnpClientApi.XnpClientTraceEventCallback
    /// </summary>
    private readonly XnpClientApi.XnpClientTraceEventCallback _traceEventCallback;

    /// <summary>
    /// The link handle used while a link is being created and activated.
    /// </summary>
    private uint _connectionLinkHandle;

    #endregion

    /// <summary>
    /// The name of this client
    /// </summary>
    private readonly string _clientName = string.Empty;

    /// <summary>
    /// The name of the clients traffic trace file. Setting this string empty
    /// will cause the clients traffic not to be logged.
    /// </summary>
    private string _clientTrafficTraceFile = string.Empty;

    /// <summary>
    /// The access level to unlock for when connecting to the instrument.
    /// </summary>
    protected InstrumentAccessLevel AccessLevel;

    /// <summary>
    /// Initializes a new instance of the <see cref="XnpClientHandlerBase"/> class.
    /// </summary>
    /// <param name="clientName">Name of the client.</param>
    protected XnpClientHandlerBase(string clientName)
    {
      _clientName = clientName;
      _supervisorHandler = new SupervisorHandler(this);
      // The delegates are kept in fields so the callbacks handed to native code stay reachable as
      // long as this instance is.
      _xnpEventCallback = XnpEventHandler;
      _xnpConnectCallback = XnpConnectHandler;

      _clientTraceHandler = new XnpClientTraceHandler();

      _isTraceActiveCallback = _clientTraceHandler.OnIsTraceActiveCallback;
      _traceEventCallback = _clientTraceHandler.OnTraceEventCallback;
      _clientTraceHandler.ClientTraceEvent += OnClientTraceEvent;
    }

    /// <summary>Finalizes an instance of the XnpClientHandler class</summary>
    ~XnpClientHandlerBase()
    {
      Dispose(false);
    }

    #region IXnpClientBase Members

    /// <summary>
    /// Gets the client name.
    /// </summary>
    /// <value>The name.</value>
    public virtual string Name
    {
      get { return _clientName; }
    }

    /// <summary>
    /// Gets the client address.
    /// </summary>
    /// <value>The address.</value>
    public virtual ushort Address
    {
      get { return _clientAddress; }
    }

    /// <summary>
    /// Returns true if the XnpClient is connected to the Supervisor in the server pc, otherwise false
    /// </summary>
    /// <value><c>true</c> if this instance is connected; otherwise, <c>false</c>.</value>
    public virtual bool IsConnected
    {
      get { return _isFullyConnected; }
    }

    /// <summary>
    /// Gets the connection state.
    /// </summary>
    /// <value>The connection state.</value>
    public virtual XnpConnectionState ConnectionState
    {
      get
      {
        return _connectionState;
      }
      private set
      {
        // The event fires only on an actual change, so repeated updates to the same state are
        // silent.
        if (_connectionState != value)
        {
          _connectionState = value;
          OnConnectionStateChanged();
        }
      }
    }

    /// <summary>
    /// Gets the supervisor handler.
    /// </summary>
    /// <value>The supervisor handler.</value>
    public virtual IXnpSupervisorDeviceHandler SupervisorHandler
    {
      get { return _supervisorHandler; }
    }

    /// <summary>
    /// Gets the XnpClient Timeout offset. This value is added to all XNP request and event timeouts specified for send requests and events. The offset is used since the 
    /// specified request and event timeouts are measured from the moment the XNP protocol start to process the data, which is before the data is actually send from the
    /// XNP client. To prevent the request to timeout before the server finish processing it, the timeout is increased with the link latancy value.
    /// </summary>
    /// <value>The time out offset.</value>
    public virtual ushort TimeoutOffset { get; private set; }

    #endregion

    #region IXnpClientInternal members

    /// <summary>
    /// Registers the client application to the supervisor and reads the supervisor serial number after the client is registered.
    /// </summary>
    /// <param name="resRegister2">A object to hold the optional response or null if this is a old instrument</param>
    /// <returns><see cref="IRequestInfo"/>Request info</returns>
    public virtual IRequestInfo RegisterClientToSupervisor(
      out RegisterClientToSupervisor2_Response resRegister2)
    {
      return RegisterClientToSupervisor(0, out resRegister2);
    }

    /// <summary>
    /// Registers the client application to the supervisor and reads the supervisor serial number after the client is registered.
    /// </summary>
    /// <param name="flags">The flags to send in the register request. This is only supported
    /// in newer instruments.</param>
    /// <param name="resRegister2">A object to hold the optional response or null if this is a old instrument</param>
    /// <returns><see cref="IRequestInfo"/>Request info</returns>
    public virtual IRequestInfo RegisterClientToSupervisor(
      uint flags,
      out RegisterClientToSupervisor2_Response resRegister2)
    {
      RegisterClientToSupervisor_Response resRegister1 = null;
      resRegister2 = null;
      // The newer register command is tried first with the flags, a zero second field and the
      // client name. The old command is sent only if that fails, so resRegister1 is set only on
      // this fallback path.
      var reqRegister2 = new RegisterClientToSupervisor2_Request((TU32)flags, (TU32)0, (TStringA)Name);
      var requestInfoRegister2 = SupervisorHandler.SendRequest(
        reqRegister2,
        out resRegister2);
      // A cancel between the two commands stops here, before the fallback is tried.
      ThrowIfCanceled();
      if (!requestInfoRegister2.IsOk)
      {
        // try the old command
        var requestRegister1 = new RegisterClientToSupervisor_Request((TStringA)Name);
        requestInfoRegister2 = SupervisorHandler.SendRequest(
          requestRegister1,
          out resRegister1);
      }

      if (requestInfoRegister2.IsOk)
      {
        _isRegisteredToSupervisor = true;
        // The fallback response is checked first, so its serial number wins when it exists.
        if (resRegister1 != null)
        {
          _supervisorHandler.SetSerialNumber((uint)resRegister1.SupervisorSerial);
        }
        else if (resRegister2 != null)
        {
          _supervisorHandler.SetSerialNumber((uint)resRegister2.SupervisorInstance.Serial);
        }
      }
      ThrowIfCanceled();
      return requestInfoRegister2;
    }

    /// <summary>
    /// Unlocks the instrument.
    /// </summary>
    /// <param name="accessLevel">The access level to unlock</param>
    /// <returns>
    /// <see cref="IRequestInfo"/>
    /// </returns>
    public virtual IRequestInfo UnlockInstrument(InstrumentAccessLevel accessLevel)
    {
      // The default callback answers every lock code with 0.
      AccessLevelCallback noUnlockPinCallback = (level, seed) => 0;
      return UnlockInstrument(accessLevel, noUnlockPinCallback);
    }

    /// <summary>
    /// Unlocks the instrument.
    /// </summary>
    /// <param name="accessLevel">The access level to unlock.</param>
    /// <param name="accessLevelCallback">The access level callback.</param>
    /// <returns>
    /// <see cref="IRequestInfo"/>
    /// </returns>
    public virtual IRequestInfo UnlockInstrument(InstrumentAccessLevel accessLevel, AccessLevelCallback accessLevelCallback)
    {
      // Stored in the field, so later reconnects unlock the same level.
      AccessLevel = accessLevel;
      return UnlockInstrument(accessLevelCallback);
    }

    /// <summary>
    /// Unlocks the instrument.
    /// </summary>
    /// <param name="accessLevelCallback">The access level callback.</param>
    /// <returns>
    /// <see cref="IRequestInfo"/>
    /// </returns>
    private IRequestInfo UnlockInstrument(AccessLevelCallback accessLevelCallback)
    {
      IRequestInfo unlockInstrumentInfo;
      // Locked cannot be unlocked. It is reported as an error without contacting the supervisor.
      if (AccessLevel != InstrumentAccessLevel.Locked)
      {
        uint lockCode;
        unlockInstrumentInfo = SupervisorHandler.GetUnlockAccessCode(AccessLevel, out lockCode);
        uint unlockCode;
        // The callback is only asked for an unlock code when the lock code was read. Otherwise the
        // unlock is still sent with code 0, and its result replaces that of the failed read.
        if (unlockInstrumentInfo.IsOk)
        {
          unlockCode = accessLevelCallback(AccessLevel, lockCode);
        }
        else
        {
          unlockCode = 0;
        }

        unlockInstrumentInfo = SupervisorHandler.UnlockAccessLevel(AccessLevel, unlockCode);
      }
      else
      {
        var errorMessage = string.Format(
          "Attempting to unlock instrument with access level = Locked.");
        unlockInstrumentInfo = new RequestInfo(RequestStatus.Error, new GenericError(0, errorMessage));
      }

      return unlockInstrumentInfo;
    }

    /// <summary>
    /// Override this method to map a lock code to a correct unlock code.
    /// </summary>
    /// <param name="lockCode">The lock code that the OnUnlockAccessLevelCallback returns</param>
    /// <returns>The unlock code</returns>
    protected virtual uint LockCodeToUnlockCode(uint lockCode)
    {
      return 0;
    }

    /// <summary>
    /// Common setup for both connect and reconnect
    /// </summary>
    /// <param name="reconnect">If true this is a reconnect</param>
    /// <returns>
    /// <see cref="IRequestInfo"/>
    /// </returns>
    private IRequestInfo SetupInstrumentConnection(bool reconnect)
    {
      // Reconnect uses this overload: the unlock code is always 0 and no PIN/PUK callback is
      // passed.
      AccessLevelCallback noUnlockPinCallback = (level, seed) => 0;
      return SetupInstrumentConnection(reconnect, noUnlockPinCallback, null);
    }

    /// <summary>
    /// Common setup for both connect and reconnect
    /// </summary>
    /// <param name="reconnect">If true this is a reconnect</param>
    /// <param name="accessLevelCallback">The access level callback.</param>
    /// <param name="pinPukCallback">The pin puk callback.</param>
    /// <returns>
    /// <see cref="IRequestInfo"/>
    /// </returns>
    private IRequestInfo SetupInstrumentConnection(bool reconnect, AccessLevelCallback accessLevelCallback, PinPukCallback pinPukCallback)
    {
      var clientRegisterErrorFlags = ClientRegisterErrorFlags.None;
      SetupXnpConnection(SupervisorHandler.Address);
      ThrowIfCanceled();
      RegisterClientToSupervisor2_Response registerResult;
      var registerResultInfo = RegisterClientToSupervisor(out registerResult);
      ThrowIfCanceled();
      if (registerResultInfo.IsOk)
      {
        // On reconnect the registration must report all three of ValidRegistration,
        // AlreadyRegistered and SettingsMismatch. If any of them is missing, the instrument is
        // taken to have restarted or changed, and the reconnect fails without unlocking.
        if (reconnect && registerResult != null)
        {
          // if reconnect and instrument has restarted return with an error
          if (((ClientRegisterErrorFlags.ValidRegistration |
            ClientRegisterErrorFlags.AlreadyRegistered |
            ClientRegisterErrorFlags.SettingsMismatch) & registerResult.Result) !=
            (ClientRegisterErrorFlags.ValidRegistration |
             ClientRegisterErrorFlags.AlreadyRegistered |
             ClientRegisterErrorFlags.SettingsMismatch))
          {
            return new RequestInfo(RequestStatus.Error,
                                   new GenericError(0, "Attempting to reconnect, but instrument is restarted or different"));
          }
        }
      }

      // When the newer register command answered, its flags decide, and NoClientUnlock skips the
      // unlock. With the old command there is no response object, and the unlock always runs.
      if (registerResult != null && registerResultInfo.IsOk)
      {
        clientRegisterErrorFlags = registerResult.Result;
        if ((clientRegisterErrorFlags & ClientRegisterErrorFlags.NoClientUnlock) == 0)
        {
          registerResultInfo = UnlockInstrument(accessLevelCallback);
        }
      }
      else if (registerResultInfo.IsOk)
      {
        registerResultInfo = UnlockInstrument(accessLevelCallback);
      }

      ThrowIfCanceled();
      // The PIN/PUK unlock only runs with a response from the newer command that has
      // PinPukProtected set, and only after registration and unlock succeeded.
      // clientRegisterErrorFlags stays None otherwise.
      if (registerResult != null && registerResultInfo.IsOk && (clientRegisterErrorFlags & ClientRegisterErrorFlags.PinPukProtected) != 0)
      {
        registerResultInfo = SupervisorHandler.UnlockPinPuk(pinPukCallback);
        if (!registerResultInfo.IsOk)
        {
          return registerResultInfo;
        }
      }
      return registerResultInfo;
    }

    /// <summary>
    /// Connects to the instrument. If the instrument is locked, and this Client has proper rights the instruments will be 
    /// unlocked. If the instrument restarts, the Client will be automatically reconnected, and unlocked.
    /// Notification about connection status will done on the IXnpClientBase.ConnectionEvent event.
    /// </summary>
    /// <param name="linkInfo">
    /// Contains connection parameters.
    /// </param>
    /// <returns>
    /// <see cref="IRequestInfo"/>
    /// </returns>
    [Obsolete("Method is deprecated, please use connect methods with PinPukCallback instead.")]
    public virtual IRequestInfo Connect(XnpLinkInfo linkInfo)
    {
      return Connect(linkInfo, null);
    }

    /// <summary>
    /// Connects the specified link info.
    /// </summary>
    /// <param name="linkInfo">The link info.</param>
    /// <param name="pinPukCallback">The pin puk callback.</param>
    /// <returns>
    /// <see cref="IRequestInfo"/>
    /// </returns>
    public virtual IRequestInfo Connect(XnpLinkInfo linkInfo, PinPukCallback pinPukCallback)
    {
      AccessLevelCallback noUnlockPinCallback = (level, seed) => 0;
      return Connect(linkInfo, noUnlockPinCallback, pinPukCallback);
    }


    /// <summary>
    /// Connects the specfied link info.
    /// </summary>
    /// <param name="linkInfo">The link info.</param>
    /// <param name="accessLevelCallback">The access level callback.</param>
    /// <param name="pinPukCallback">The pin puk callback.</param>
    /// <returns><see cref="IRequestInfo"/></returns>
    public IRequestInfo Connect(XnpLinkInfo linkInfo, AccessLevelCallback accessLevelCallback, PinPukCallback pinPukCallback)
    {
      // A second Connect is refused until Disconnect clears this flag. The flag is set before
      // anything can fail, so that the Disconnect on the failure path below runs its cleanup.
      if (_isConnectCalled)
      {
        return new RequestInfo(RequestStatus.Error, new GenericError(1, "Connect already called."));
      }

      _isConnectCalled = true;
      // A cancel left over from an earlier connect would otherwise abort this one at the first
      // check.
      _cancelationRequested = false;
      // While this is set, a link-up callback from the native side does not start Reconnect,
      // because this call finishes the setup itself.
      _isInConnectFunction = true;
      IRequestInfo res;
      try
      {
        // Connect holds the static guard for the whole link setup, registration and OnConnect. The
        // requests sent from here lock it again in SendRequest, which works because a C# lock can
        // be re-entered by the thread that holds it. Sends of every instance and any Reconnect
        // wait until this block ends.
        lock (TransmitGuard)
        {          
          ConnectLink(linkInfo);
          ThrowIfCanceled();          

          // Unlocking uses the AccessLevel field. If it is Locked, UnlockInstrument returns an
          // error and the connect fails, unless the registration flags skip unlocking.
          res = SetupInstrumentConnection(false, accessLevelCallback, pinPukCallback);
          if (res.IsOk)
          {
            res = OnConnect();
          }
        }

        if (res.IsOk)
        {
          // Set only after OnConnect succeeded. IsConnected and the early return in Reconnect
          // depend on it.
          _isFullyConnected = true;
        }
      }
      catch (ConnectionCanceledException)
      {
        res = new RequestInfo(RequestStatus.Canceled);
      }
      catch (Exception ex)
      {
        res = new RequestInfo(RequestStatus.ClientError, new GenericError(1, ex.ToString()));
      }
      finally
      {
        _isInConnectFunction = false;
      }

      if (res.IsOk)
      {
        UpdateConnectionStatus();
      }
      else
      {
        // Any failure, a cancel included, runs the full Disconnect: unregister if registered,
        // delete the supervisor connection, close the link and report Disconnected.
        Disconnect();
      }

      return res;
    }

    /// <summary>
    /// Called when a connect function needs to do work
    /// </summary>
    /// <returns>
    /// <see cref="IRequestInfo"/>
    /// </returns>
    protected abstract IRequestInfo OnConnect();

    /// <summary>
    /// Cancels a connect function. Can only cancel a pending connection.
    /// When a connect is canceled, it's result can be either Ok or the exception was thrown in the connect.
    /// When a reconnect is canceled, the result will be Canceled
    /// </summary>
    /// <returns>
    /// <see cref="IRequestInfo"/>
    /// </returns>
    public virtual IRequestInfo CancelConnect()
    {
      // The flag is cleared only by the next Connect. After a cancel, every ThrowIfCanceled throws
      // until then, including those in a later Reconnect.
      if (!_cancelationRequested)
      {
        // Cancelation of the connect is now requested.
        _cancelationRequested = true;
        return new RequestInfo(RequestStatus.Ok);
      }

      // The cancelation of the connect has already been requested, but the connect function has not returned.      
      return new RequestInfo(RequestStatus.Error);
    }

    /// <summary>
    /// Will throw an exception if Cancel() has been called.
    /// </summary>
    protected void ThrowIfCanceled()
    {
      // Checked between the steps of Connect and Reconnect. A cancel does not interrupt a native
      // call already running; it takes effect at the next check.
      if (_cancelationRequested)
      {
        throw new ConnectionCanceledException();
      }
    }

    /// <summary>
    /// Exception told to be thrown when the connection is canceled.
    /// </summary>
    protected class ConnectionCanceledException : Exception
    {
      /// <summary>
      /// Initializes a new instance of the <see cref="ConnectionCanceledException"/> class.
      /// </summary>
      public ConnectionCanceledException()
      {
      }
    }

    /// <summary>
    /// Disconnects the instrument.
    /// </summary>
    public virtual IRequestInfo Disconnect()
    {
      if (_isConnectCalled)
      {
        // The flags are cleared first, so a Reconnect queued meanwhile returns at its early check.
        _isConnectCalled = false;
        _isFullyConnected = false;
        if (_isInConnectFunction)
        {
          CancelConnect();
        }

        if (_isLinkConnected)
        {
          if (_isRegisteredToSupervisor)
          {
            var request = new UnregisterClientFromSupervisor_Request();
            UnregisterClientFromSupervisor_Response response;
            // The unregister answer is not checked; the client counts as unregistered either way.
            SupervisorHandler.SendRequest(request, out response);
            _isRegisteredToSupervisor = false;
          }

          try
          {
            DeleteXnpConnection(SupervisorHandler.Address);
          }
          catch (Exception ex)
          {
            Console.WriteLine("Disconnect: " + ex.Message);
          }
        }

        // Also cleared when the link was already down and no unregister could be sent.
        _isRegisteredToSupervisor = false;
        DisconnectLink();

        // With _isConnectCalled now false, this reports Disconnected rather than LinkDown. A
        // Disconnect without a prior Connect does nothing and still returns Ok.
        UpdateConnectionStatus();
      }

      return new RequestInfo(RequestStatus.Ok);
    }

    /// <summary>
    /// Occurs when there is a change in the connection status (Connected/Disconnected).
    /// </summary>
    public event XnpConnectionEventHandler ConnectionEvent;

    /// <summary>
    /// Occurs when a device or client event is received.
    /// </summary>
    public event XnpDeviceEventHandler DeviceEvent;

    #endregion

    #region IInternalXnpClient members

    /// <summary>
    /// Send a request to a XNP client to execute a function, which will be performed by the XNP client. For further information see IRequestInfo.
    /// </summary>
    /// <param name="requestData">
    /// The request to perform.
    /// </param>
    /// <param name="handle">The handle for this call</param>
    /// <param name="deviceAddress">The device address</param>
    /// <param name="responseData">RetrA response parameter struct for the corresponding response.</param>
    /// <returns><see cref="IRequestInfo"/>Request info</returns>    
    public virtual IRequestInfo SendRequest(IRequestData requestData, int handle, uint deviceAddress, out IResponseData responseData)
    {
      responseData = null;
      RequestInfo requestInfo;

      var checkConnection = true;
      // A connected link is required even for registration; without one nothing is sent.
      if (!_isLinkConnected)
      {
        var linkErrorMessage = string.Format(
          "Can not send {0}, link is not connected.",
          requestData);
        return new RequestInfo(RequestStatus.ClientError, new GenericError(1, linkErrorMessage));
      }

      // The register requests are what create the registration, so only they skip the registration
      // check, and they are sent with checkConnection off.
      if (requestData is RegisterClientToSupervisor_Request || requestData is RegisterClientToSupervisor2_Request)
      {
        checkConnection = false;
      }
      else
      {
        if (!_isRegisteredToSupervisor)
        {
          var errorMessage = string.Format(
            "Can not send {0}, client is not registered to the supervisor!",
            requestData);
          return new RequestInfo(RequestStatus.ClientError, new GenericError(1, errorMessage));
        }
      }

      var requestDataObject = requestData as DeviceFuncBase;
      if (requestDataObject == null)
      {
        throw new Exception("SendRequest: Invalid request object.");
      }

      // The timeout is in seconds. It is 2 by default, 0xffff when infinite timeouts are on, and
      // otherwise a method's own nonzero DefaultTimeOut.
      TU16 requestTimeout = DefaultRequestTimeoutSec;
      if (_useInfiniteTimeoutOnRequest)
      {
        requestTimeout = 0xffff;
      }
      else if (requestData is DeviceMethodBase && (requestData as DeviceMethodBase).DefaultTimeOut != 0)
      {
        requestTimeout = (requestData as DeviceMethodBase).DefaultTimeOut;
      }

      // TimeoutOffset is added with saturation at 0xffff. With an offset of 3, a timeout of 10
      // becomes 13 and 65534 becomes 0xffff. With an offset of 0, 0xffff stays 0xffff.
      if (requestTimeout > 0xffff - TimeoutOffset)
      {
        requestTimeout = 0xffff;
      }
      else
      {
        requestTimeout = (TU16)(requestTimeout + TimeoutOffset);
      }

      var fiHeader = CreateRequestHeader(requestDataObject.Func_InterfaceId, requestDataObject.Func_Id, requestTimeout, handle);

      var fiResponse = new FiHeader();

      // The wire buffer is the header followed by the payload; a null part is skipped.
      var requests = new ICalrivoTypeSerialize[] { fiHeader, requestDataObject };

      using (var requestStream = new MemoryStream())
      {
        using (var requestWriter = new BinaryWriter(requestStream))
        {
          foreach (var req in requests)
          {
            if (req != null)
            {
              req.ToBinaryStream(requestWriter);
            }
          }
          
          var requestBuffer = requestStream.ToArray();

          // The buffer handed to the native call holds 0xffff bytes.
          var responseBuffer = new byte[0xffff];

          XnpClientResult res;
          int responseLength;
          // Logging and the native send share the static guard. Sends of all instances are
          // therefore serialized, and no other send is logged between a request and its response.
          lock (TransmitGuard)
          {
            if (_logAllTraffic)
            {
              LogRequestSend(deviceAddress, fiHeader, requestDataObject);
            }

            res = (XnpClientResult)XnpClientApi.XnpSendRequest(LinkHandle,
                                                               deviceAddress,
                                                               requestBuffer.Length,
                                                               requestBuffer,
                                                               out responseLength,
                                                               responseBuffer,
                                                               checkConnection ? 1 : 0);
            if (_logAllTraffic)
            {
              LogResponseReceived(deviceAddress, responseLength, responseBuffer);
            }
          }

          // The response header is parsed whenever bytes came back, even if the native result is
          // not Ok. The payload is taken only when both the header status and the native result
          // are Ok.
          if (responseLength > 0)
          {
            using (var responseStream = new MemoryStream(responseBuffer))
            using (var responseReader = new BinaryReader(responseStream))
            {
              fiResponse.ParseBinaryStream(responseReader, 1);
              if (fiResponse.RequestStatus == RequestStatus.Ok && res == XnpClientResult.Ok)
              {

                var responseDataObject = ParseData(fiResponse, responseReader);
                if (responseDataObject == null)
                {
                  var protocolAssemblyNames = string.Empty;
                  // Add string of all loaded protocol assemblies to the info message.
                  foreach (var assembly in LoadedAssemblies)
                  {
                    if (protocolAssemblyNames.Length > 0)
                    {
                      protocolAssemblyNames = protocolAssemblyNames + ", ";
                    }

                    protocolAssemblyNames = protocolAssemblyNames + assembly.GetName().Name;
                  }

                  string info = string.Format(
                    "Parse error while parsing response, could not find message [{0}:{1}] in the loaded protocol assemblies <{2}>",
                    fiResponse.InterfaceId,
                    fiResponse.MessageId,
                    protocolAssemblyNames);
                  requestInfo = new RequestInfo(RequestStatus.ClientError, new GenericError(1, info));
                }
                else if (responseReader.BaseStream.Position == responseLength)
                {
                  var responseDataObj = responseDataObject as IResponseData;
                  if (responseDataObj != null)
                  {
                    responseData = responseDataObj;
                    requestInfo = new RequestInfo(fiResponse);
                  }
                  else
                  {
                    var info = "Parse error while parsing response" +
                                     ", funcData is not a IResponseData" +
                                     ", func data is a " + responseDataObject.Func_Name + 
                                     ", header is " + fiResponse.Dump();
                    requestInfo = new RequestInfo(RequestStatus.ClientError, new GenericError(1, info));
                  }
                }
                else
                {
                  string info = string.Format(
                    "Parse error while parsing response, stream position ({0}) differs from response length ({1}) after parse.",
                    responseReader.BaseStream.Position,
                    responseLength);
                  requestInfo = new RequestInfo(RequestStatus.ClientError, new GenericError(1, info));
                }
              }
              else
              {
                var error = new GenericError();

                /* move the stream position to the beginning of the erro data */
                if (fiResponse.DataOffset > 0)
                {
                  responseReader.BaseStream.Position += fiResponse.DataOffset;
                }

                // Error data exists only when bytes remain after the header and DataOffset.
                // Otherwise the native result decides between Error and InternalClientError, and
                // the latter carries the native code as its error code.
                if (responseLength > responseReader.BaseStream.Position)
                {
                  error.ParseBinaryStream(responseReader, 1);

                  if (responseReader.BaseStream.Position == responseLength)
                  {
                    requestInfo = new RequestInfo(fiResponse.RequestStatus, error, fiResponse.CommandHandle);
                  }
                  else
                  {
                    string info = string.Format(
                      "Parse error while parsing error response, stream position ({0}) differs from response length ({1}) after parse.",
                      responseReader.BaseStream.Position,
                      responseLength);
                    requestInfo = new RequestInfo(
                      fiResponse.RequestStatus,
                      new GenericError(0, info),
                      fiResponse.CommandHandle);
                  }
                }
                else
                {
                  if (res == XnpClientResult.Ok)
                  {
                    string info = string.Format(
                      "Parse failed, error response is missing.");
                    requestInfo = new RequestInfo(RequestStatus.Error, new GenericError(0, info), fiResponse.CommandHandle);
                  }
                  else
                  {
                    string info = string.Format(
                      "Parse of response failed, error response is missing. Return code: {0} {1}",
                      res,
                      XnpClientApi.ParseXnpClientResult(res));
                    requestInfo = new RequestInfo(
                      RequestStatus.InternalClientError,
                      new GenericError((TU8)(byte)res, info),
                      fiResponse.CommandHandle);
                  }
                }
              }
            }
          }
          else
          {
            // No bytes came back at all. The native result code is reported, and the command
            // handle is that of an unparsed FiHeader.
            string info = string.Format(
              "XnpClientApi.XnpSendRequest call failed. Code: {0} {1}",
              res,
              XnpClientApi.ParseXnpClientResult(res));
            requestInfo = new RequestInfo(
              RequestStatus.InternalClientError,
              new GenericError((TU8)(byte)res, info),
              fiResponse.CommandHandle);
          }
        }
      }

      return requestInfo;
    }

    /// <summary>
    /// Sends an event to a XNP client.
    /// </summary>
    /// <param name="eventData">
    /// The event.
    /// </param>
    /// <param name="handle">
    /// The handled.
    /// </param>
    /// <param name="deviceAddress">
    /// The device address.
    /// </param>
    /// <returns><see cref="IRequestInfo"/>Request info</returns>    
    public virtual IRequestInfo SendEvent(IEventData eventData, int handle, uint deviceAddress)
    {
      return SendEvent(eventData, handle, deviceAddress, FiMessageType.ClientEvent);
    }

    /// <summary>
    /// Send an event with a specific message type, only clientEvents and deviceEvents are allowed
    /// </summary>
    /// <param name="eventData">The event data</param>
    /// <param name="handle">The handle to the event</param>
    /// <param name="deviceAddress">The client/device address to send to</param>
    /// <param name="messageType">The message type of the event to send</param>
    /// <returns><see cref="IRequestInfo"/>Request Info</returns>    
    private IRequestInfo SendEvent(IEventData eventData, int handle, uint deviceAddress, FiMessageType messageType)
    {
      // Events skip the registration check that requests have; only a connected link is needed.
      if (!_isLinkConnected)
      {
        var errorMessage = string.Format(
          "Can not send {0}, link is not connected.",
          eventData);
        return new RequestInfo(RequestStatus.ClientError, new GenericError(1, errorMessage));
      }

      var eventDataObject = eventData as DeviceFuncBase;
      // Events default to 5 seconds. The infinite flag, the per-method timeout and the saturating
      // offset work as in SendRequest, so UseInfiniteTimeoutOnRequest affects events too.
      TU16 eventTimeout = DefaultEventTimeoutSec;
      if (_useInfiniteTimeoutOnRequest)
      {
        eventTimeout = 0xffff;
      }
      else if (eventData is DeviceMethodBase && ((DeviceMethodBase)eventData).DefaultTimeOut != 0)
      {
        eventTimeout = (eventData as DeviceMethodBase).DefaultTimeOut;
      }

      if (eventTimeout > 0xffff - TimeoutOffset)
      {
        eventTimeout = 0xffff;
      }
      else
      {
        eventTimeout = (TU16)(eventTimeout + TimeoutOffset);
      }

      if (eventDataObject == null)
      {
        throw new Exception("XnpSendEvent: Invalid client event object.");
      }

      FiHeader fiHeader;
      switch (messageType)
      {
      case FiMessageType.DeviceEvent:
        fiHeader = CreateDeviceEventHeader(eventDataObject.Func_InterfaceId, eventDataObject.Func_Id, handle, eventTimeout);
        break;
      case FiMessageType.ClientEvent:
        fiHeader = CreateClientEventHeader(eventDataObject.Func_InterfaceId, eventDataObject.Func_Id, handle, eventTimeout);
        break;
      default:
        throw new Exception("XnpSendEvent: Unsupported message type.");
      }

      // Events get no answer, so the result is built from the outgoing header and is replaced only
      // when the native send fails.
      var requestInfo = new RequestInfo(fiHeader);

      var eventParts = new ICalrivoTypeSerialize[] { fiHeader, eventDataObject };

      using (var requestStream = new MemoryStream())
      {
        using (var requestWriter = new BinaryWriter(requestStream))
        {
          foreach (var eventPart in eventParts)
          {
            if (eventPart != null)
            {
              eventPart.ToBinaryStream(requestWriter);
            }
          }

          var eventBuffer = requestStream.ToArray();
          lock (TransmitGuard)
          {
            if (_logAllTraffic)
            {
              LogEventSend(deviceAddress, fiHeader, eventDataObject);
            }

            var res = (XnpClientResult)XnpClientApi.XnpSendEvent(LinkHandle, deviceAddress, eventBuffer.Length, eventBuffer, 1);
            if (res != XnpClientResult.Ok)
            {
              var info = string.Format(
                "XnpClientApi.XnpSendEvent call failed: {0} {1}",
                res,
                XnpClientApi.ParseXnpClientResult(res));
              requestInfo = new RequestInfo(RequestStatus.InternalClientError, new GenericError((TU8)(byte)res, info));
            }
          }
        }
      }

      return requestInfo;
    }

    /// <summary>
    /// Setups the connection to the specified device.
    /// Only required for no-XnpDistributor communication.
    /// </summary>
    /// <param name="deviceAddress">The device address.</param>
    /// <returns><see cref="IRequestInfo"/>Request Info</returns>    
    public virtual IRequestInfo SetupConnectionToDevice(uint deviceAddress)
    {
      try
      {
        // Exceptions from the native setup come back as a ClientError with code 1 and the message
        // only.
        SetupXnpConnection(deviceAddress);
      }
      catch (Exception e)
      {
        return new RequestInfo(RequestStatus.ClientError, new GenericError(1, e.Message));
      }

      return new RequestInfo();
    }

    /// <summary>
    /// Removes the connection to the specified device. This function will be called to cleanup the client and the server, if the device is not used anymore.
    /// Only required for non-XnpDistributor communication.
    /// </summary>
    /// <param name="deviceAddress">The device address.</param>
    /// <returns><see cref="IRequestInfo"/>Request Info</returns>    
    public virtual IRequestInfo RemoveConnectionToDevice(uint deviceAddress)
    {
      try
      {
        DeleteXnpConnection(deviceAddress);
      }
      catch (Exception e)
      {
        return new RequestInfo(RequestStatus.ClientError, new GenericError(1, e.Message));
      }

      return new RequestInfo();
    }

    /// <summary>
    /// Gets the handle for this client.<see cref="IXnpClientInternal.LinkHandle"/> Link handler
    /// </summary>
    public virtual uint LinkHandle { get; private set; }

    /// <summary>
    /// Gets or sets a value indicating whether to use infinite timeout on requests.
    /// </summary>
    /// <value>
    ///  <c>true</c> if the infinite timeout on request should be used <see cref="XnpClientHandlerBase.UseInfiniteTimeoutOnRequest"/>; otherwise, <c>false</c>.
    /// </value>
    public virtual bool UseInfiniteTimeoutOnRequest
    {
      get { return _useInfiniteTimeoutOnRequest; }
      set { _useInfiniteTimeoutOnRequest = value; }
    }

    /// <summary>Sets the raw receive and send callbacks used for debugging the link traffic.</summary>
    /// <param name="rawReceiveCallback">The XnpClientApi.XnpRawReceiveCallback</param>
    /// <param name="rawSendCallback">The XnpClientApi.XnpRawSendCallback</param>
    public virtual void SetRawCallbacks(XnpClientApi.XnpRawReceiveCallback rawReceiveCallback, XnpClientApi.XnpRawSendCallback rawSendCallback)
    {
      _xnpRawReceiveCallback = rawReceiveCallback;
      _xnpRawSendCallback = rawSendCallback;
      // Registered on the link current at this call; ConnectLink does not register them again on a
      // new link. The fields keep the delegates reachable while native code may call them.
      XnpClientApi.CallSetRawCallbacks(LinkHandle, _xnpRawReceiveCallback, _xnpRawSendCallback);
    }

    /// <summary>
    /// Gets or sets the name of the file all XNP traffic going to and from the
    /// XNP client will be logged to.
    /// <remarks>Setting the file-name to an empty string, will disable logging</remarks>
    /// </summary>
    public virtual string ClientTrafficTraceFile
    {
      get
      {
        return _clientTrafficTraceFile;
      }

      set
      {
        // The file is opened with FileMode.Create, so an existing trace of the same name is
        // overwritten. If opening fails, logging is switched off, the name is reset and the
        // exception is rethrown.
        _clientTrafficTraceFile = value;

        _logAllTraffic = !string.IsNullOrEmpty(_clientTrafficTraceFile);
        if (_logAllTraffic)
        {
          try
          {
            _clientTrafficTraceFileStream = new FileStream(_clientTrafficTraceFile, FileMode.Create, FileAccess.ReadWrite);
            _clientTrafficTraceFileBinaryWriter = new BinaryWriter(_clientTrafficTraceFileStream);
          }
          catch (Exception)
          {
            _clientTrafficTraceFile = string.Empty;
            _logAllTraffic = false;
            _clientTrafficTraceFileStream = null;
            _clientTrafficTraceFileBinaryWriter = null;
            throw;
          }
        }
        else
        {
          // An empty or null name closes the writer and the stream and stops logging.
          if (_clientTrafficTraceFileBinaryWriter != null)
          {
            _clientTrafficTraceFileBinaryWriter.Close();
            _clientTrafficTraceFileBinaryWriter = null;
          }

          if (_clientTrafficTraceFileStream != null)
          {
            _clientTrafficTraceFileStream.Close();
            _clientTrafficTraceFileStream = null;
          }
        }
      }
    }

    /// <summary>
    /// The send device event.
    /// </summary>
    /// <param name="eventData">The event data.</param>
    /// <param name="handle">The handle.</param>
    /// <param name="toAddress">The to Address.</param>
    /// <returns><see cref="IRequestInfo"/></returns>
    public virtual IRequestInfo SendDeviceEvent(IEventData eventData, int handle, uint toAddress)
    {
      return SendEvent(eventData, handle, toAddress, FiMessageType.DeviceEvent);
    }

    /// <summary>
    /// Gets or sets the ping time used when creating or switching a link, if <see cref="UsePingOverride"/> is set.
    /// </summary>
    public virtual uint PingTime { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether <see cref="PingTime"/> overrides the default ping time.
    /// </summary>
    public virtual bool UsePingOverride { get; set; }

    #endregion

    /// <summary>
    /// Gets all the paths of in which protocol assemblies are being searched for.<br/>
    /// Note that The search is done top-down, that is, if the same protocol
    /// assembly is found in two different locations, the topmost always will
      /// take precedence. In addition to the paths listed in this method, the
      /// search is also performed in the &quot;bin&quot; directory of the
      /// executable that invokes the library, and of course in the directory
      /// in which wrapper library resides.
    /// </summary>
    /// <returns><see cref="List{T}"/></returns>
    /// <see cref="DeviceSetupHelper.LoadAssembly"/>
    /// <see cref="DeviceSetupHelper.AdditionalAssemblySearchPatterns"/>
    public virtual List<string> AdditionalAssemblyPaths
    {
      get
      {
        return DeviceSetupHelper.AdditionalAssemblyPaths;
      }
    }

    /// <summary>
    /// Gets the pattern used to search for protocol assemblies in all known
    /// paths. The wild cards '*' and '?' can be used. Examples: Brimeto*.dll,
    /// CM501*.?.?.?.?.dll<br/>
    ///
    /// The default value is "Brimeto*.dll".
    /// <see cref="DeviceSetupHelper.AdditionalAssemblyPaths"/>
    /// </summary>
    /// <returns><see cref="List{T}"/></returns>
    public virtual List<string> AdditionalAssemblySearchPatterns
    {
      get
      {
        return DeviceSetupHelper.AdditionalAssemblySearchPatterns;
      }
    }

    /// <summary>
    /// Gets all protocol assemblies that currently are loaded into memory.
    /// <see cref="DeviceSetupHelper.LoadAssembly"/>
    /// </summary>
    /// <returns><see cref="List{T}"/></returns>
    public virtual List<Assembly> LoadedAssemblies
    {
      get
      {
        // Returns a copy, so callers can keep or change the list without touching the helper's
        // collection.
        return DeviceSetupHelper.LoadedAssemblies.ToList<Assembly>();
      }
    }

    /// <summary>
    /// Reloads the protocol assemblies found in the known paths that agree
    /// to the known search patterns.<br/>
    /// When having done a full reloading, LoadProtocol() has to be
    /// invoked to load the correct API into memory.
    /// <seealso cref="LoadProtocolAssembly"/>
    /// <seealso cref="DeviceSetupHelper.LoadAssembly(Assembly)"/>
    /// <seealso cref="DeviceSetupHelper.Reload()"/>
    /// </summary>
    public virtual void ReloadAssemblies()
    {
      DeviceSetupHelper.Reload();
    }

    /// <summary>
    /// Gets a list of all protocol assemblies found in the specified paths
    /// collection, with the specified search pattern.<br/>
    /// Note that The search is done top-down, that is, if the same
    /// protocol assembly is found in two different locations, the
    /// topmost always will take precedence. In addition to the paths listed
    /// in this method, the search is also performed in the "bin" directory of
    /// the executable that invokes the library, and of course in the directory
    /// in which Wrapper.dll resides.
    /// </summary>
    /// <param name="paths">
    /// Collection of paths in which to search for protocol assmeblies
    /// </param>
    /// <param name="searchPattern">
    /// The search pattern used when searching for assemblies. For example
    /// "Brimeto*.dll"
    /// </param>
    /// <returns>
    /// List of assemblies that takes every possible occurrence of all known
    /// protocol assemblies into account. That is, if the same assembly is
    /// found in many different locations, they are all put to the list of
    /// assemblies. When putting an assembly into result collection, its path
    /// is used as hash-key, that is, having the same assembly item two times
    /// in a collection is only possible if the assemblies reside in different
    /// paths.
    /// </returns>
    /// <example>
    /// This sample demonstrates how the method is used to find all assemblies
    /// in a specific version of the protocol
    /// <code>
    /// public List&lt;Assembly&gt; FindProtocolAssemblies(List&lt;string&gt; paths, string searchPattern)
    /// {
    ///   List&lt;Assembly&gt; protocolAssemblies = new List&lt;Assembly&gt; ();
    ///   GetProtocolAssemblies(
    ///     paths.Select(path => new DirectoryInfo(path)).ToArray(),
    ///     ref protocolAssemblies, 
    ///     searchPattern, null);
    ///   return protocolAssemblies;
    /// }
    /// </code>
    /// </example>
    public virtual List<Assembly> FindProtocolAssemblies(List<string> paths, string searchPattern)
    {
      var protocolAssemblies = new List<Assembly>();
      DeviceSetupHelper.GetProtocolAssemblies(
        paths.Select(
          path => new DirectoryInfo(path))
          .ToArray(), 
          ref protocolAssemblies,
          searchPattern, null);
      return protocolAssemblies;
    }

    #region IDisposable Members

    /// <summary>
    /// Disposes this object.
    /// </summary>
    public virtual void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    #endregion

    #region Protected Methods

    /// <summary>
    /// Dispose objects, optionally also dispose manages resources.
    /// </summary>
    /// <param name="disposing">
    /// Dispose managed resources?
    /// </param>
    //// ReSharper disable UnusedParameter.Local
    protected virtual void Dispose(bool disposing)
    //// ReSharper restore UnusedParameter.Local
    {
      // Runs from Dispose and from the finalizer, and only once. It closes the link but does not
      // unregister from the supervisor or raise a state change.
      if (!_disposed)
      {
        DisconnectLink();
      }

      _disposed = true;
    }

    #endregion

    /// <summary>
    /// Updates the connection status.
    /// </summary>
    private void UpdateConnectionStatus()
    {
      // Determine the connection status
      if (IsConnected)
      {
        // Connected only once fully connected. LinkDown means a connect is still in force but the
        // link or setup is not complete. Disconnected follows a Disconnect or comes before any
        // Connect.
        ConnectionState = XnpConnectionState.Connected;
      }
      else
      {
        // not connected
        if (!_isConnectCalled)
        {
          ConnectionState = XnpConnectionState.Disconnected; // Disconnect has been called
        }
        else
        {
          ConnectionState = XnpConnectionState.LinkDown; // FwLink is not connected
        }
      }
    }

    #region Private XNP Handlers

    /// <summary>
    /// The event handle that will handle all device and client event, and parse the payload, and send it to the right object class that inherit frm <see cref="IDeviceEventHandler"/>
    /// </summary>
    /// <param name="deviceAddress">The device address.</param>
    /// <param name="length">The length.</param>
    /// <param name="buffer">The buffer.</param>
    private void XnpEventHandler(uint deviceAddress, int length, byte[] buffer)
    {
      FiHeader fiHeader;
      using (var reqStream = new MemoryStream(buffer))
      using (var reqReader = new BinaryReader(reqStream))
      {
        fiHeader = new FiHeader();
        try
        {
          // A header that cannot be parsed reaches subscribers as a ClientError event instead of
          // propagating into the native callback.
          fiHeader.ParseBinaryStream(reqReader, 1);
        }
        catch (Exception e)
        {
          fiHeader.RequestStatus = RequestStatus.ClientError;
          OnDeviceEvent(deviceAddress, fiHeader, new ErrorEvent(fiHeader, new GenericError(0, e.Message)));

          return;
        }

        if (fiHeader.RequestStatus == RequestStatus.Ok)
        {
          try
          {
            // The try also covers the subscribers called by OnDeviceEvent, so an exception thrown
            // by a handler comes back as a second, ClientError event.
            OnDeviceEvent(deviceAddress, fiHeader, ParseData(fiHeader, reqReader));
          }
          catch (Exception e)
          {
            fiHeader.RequestStatus = RequestStatus.ClientError;
            OnDeviceEvent(deviceAddress, fiHeader, new ErrorEvent(fiHeader, new GenericError(0, e.Message)));
          }
        }
        else
        {
          ErrorEvent errorResponse;

          var error = new GenericError();

          /* move the stream position to the beginning of the erro data */
          if (fiHeader.DataOffset > 0)
          {
            reqReader.BaseStream.Position += fiHeader.DataOffset;
          }

          // Comparisons use the length passed in, not the size of the buffer.
          if (length > reqReader.BaseStream.Position)
          {
            try
            {
              try
              {
                error.ParseBinaryStream(reqReader, 1);
              }
              catch (Exception e)
              {
                fiHeader.RequestStatus = RequestStatus.ClientError;
                OnDeviceEvent(deviceAddress, fiHeader, new ErrorEvent(fiHeader, new GenericError(0, e.Message)));
              }

              if (reqReader.BaseStream.Position == length)
              {
                errorResponse = new ErrorEvent(fiHeader, error);
              }
              else
              {
                var info = string.Format(
                  "Parse error while parsing error event, stream position ({0}) differs from event length ({1}) after parse.",
                  reqReader.BaseStream.Position,
                  length);
                errorResponse = new ErrorEvent(fiHeader, new GenericError(0, info));
              }
            }
            catch (Exception e)
            {
              errorResponse = new ErrorEvent(fiHeader, new GenericError(0, e.Message));
            }
          }
          else
          {
            var info = string.Format(
              "Parse failed, error response is missing.");
            errorResponse = new ErrorEvent(fiHeader, new GenericError(0, info));
          }

          OnDeviceEvent(deviceAddress, fiHeader, errorResponse);
        }

      }
    }

    /// <summary>
    /// Called when [device event].
    /// </summary>
    /// <param name="deviceAddress">The device address.</param>
    /// <param name="fiHeader">The fi header.</param>
    /// <param name="funcData">The func data.</param>
    private void OnDeviceEvent(uint deviceAddress, FiHeader fiHeader, DeviceFuncBase funcData)
    {
      // Events nobody subscribes to are neither delivered nor logged.
      if (DeviceEvent != null)
      {
        if (_logAllTraffic)
        {
          LogEventReceived(deviceAddress, fiHeader, funcData);
        }
        DeviceEvent(deviceAddress, fiHeader, funcData);
      }
    }

    private void XnpConnectHandler(uint connectionStatus)
    {
      if (connectionStatus == 0) // Wrapper is disconnected
      {
        _isLinkConnected = false;
        _isRegisteredToSupervisor = false;
        _isFullyConnected = false;
        // A link drop is reported only while a connect is in force, and the state then becomes
        // LinkDown.
        if (_isConnectCalled)
        {
          UpdateConnectionStatus();
        }
      }
      else
      {
        // Wrapper is connected
        if (!_isInConnectFunction)
        {
          // Was not caused by the connect call, but instead some internal reconnect happening
          _isLinkConnected = true;
          // Reconnect runs on a pool thread because it takes TransmitGuard and sends requests,
          // which would otherwise happen inside this callback. _isLinkConnected is set first so
          // that SendRequest accepts those requests.
          ThreadPool.QueueUserWorkItem(delegate
          {
            Reconnect();
          });
        }
      }
    }

    /// <summary>
    /// Called when a reconnect is needed.
    /// </summary>
    private void Reconnect()
    {
      IRequestInfo result;
      try
      {
        lock (TransmitGuard)
        {
          // A reconnect is dropped when the client is already fully connected or Disconnect has
          // withdrawn the connect. The check is inside the lock, so it sees what a Connect holding
          // the lock has set.
          if (_isFullyConnected || (!_isConnectCalled))
          {
            return;
          }

          do
          {
            result = SetupInstrumentConnection(true);
            ThrowIfCanceled();

            if (result.IsOk)
            {
              result = OnReconnect();
            }

            ThrowIfCanceled();
          }
          // Only a Timeout is retried, and only while the link stays up and Disconnect has not
          // been called. Any other result leaves the loop.
          while (result.Status == RequestStatus.Timeout &&
            (_isLinkConnected && _isConnectCalled));
        }
      }
      catch (ConnectionCanceledException)
      {
        result = new RequestInfo(RequestStatus.Canceled);
      }
      catch (Exception ex)
      {
        result = new RequestInfo(RequestStatus.ClientError, new GenericError(1, ex.Message));
      }

      if (_isConnectCalled)
      {
        // If the link dropped again, the state stays LinkDown and the next link-up callback starts
        // another reconnect. A failure on a live link, a cancel included, ends in Disconnect.
        if (result.IsOk || !_isLinkConnected)
        {
          if (result.IsOk)
          {
            _isFullyConnected = true;
          }

          UpdateConnectionStatus();
        }
        else
        {
          Disconnect();
        }
      }
    }

    /// <summary>
    /// This event is invoked when a connection status event happens and connect has been called.
    /// To manually wait until all protocol states has been restored, wait until IsInSync is true.
    /// </summary>
    /// <returns><see cref="IRequestInfo"/></returns>
    protected abstract IRequestInfo OnReconnect();

    #endregion

    #region Debug event handlers

    /// <summary>
    /// Handle client trace events.
    /// <remarks>receive client trace message as a string and write to the console</remarks>
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The event argument.</param>
    private void OnClientTraceEvent(object sender, ClientTraceEventArgs e)
    {
      try
      {
        // Only data type ClientTraceMessageTypeId is parsed, as a string; other trace types are
        // ignored. Errors are printed and never leave this handler.
        if (e.TraceEvent.TraceHeader.DataTypeId == (TU16)ClientTraceMessageTypeId)
        {
          TStringA stringTraceMessage = new TStringA();
          stringTraceMessage.ParseBinaryStream(
            new BinaryReader(new MemoryStream(e.TraceEvent.TraceData.Data)), 
            1);
          Console.WriteLine("Received client trace message: " + (string)stringTraceMessage);
        }
      }
      catch (Exception exception)
      {
        Console.WriteLine("OnClientTraceEvent() caught exception while parsing trace event: " + exception.Message);
      }
    }

    #endregion

    #region IXnpClientEventRaiser Members

    /// <summary>
    /// Handle connection state changes
    /// </summary>
    protected virtual void OnConnectionStateChanged()
    {
      if (ConnectionEvent != null)
      {
        ConnectionEvent(this, new XnpConnectionInfo(_connectionState));
      }
    }

    #endregion

    /// <summary>
    /// Logs the request send.
    /// </summary>
    /// <param name="deviceAddress">The device address.</param>
    /// <param name="fiHeader">The fi header.</param>
    /// <param name="request">The request.</param>
    private void LogRequestSend(uint deviceAddress, FiHeader fiHeader, DeviceFuncBase request)
    {
      var timestamp = CreateTraceTimestamp();
      var clientInfo = CreateTraceClientInfo();
      var deviceInfo = CreateTraceDeviceInfo(deviceAddress);

      var requestStream = new MemoryStream();
      request.ToBinaryStream(new BinaryWriter(requestStream));

      var trafficLog = new TrafficLogClient(clientInfo, deviceInfo, new XnpHeader(), fiHeader, new TBlob(requestStream.ToArray()));
      WriteTrafficTrace("LogRequestSend", timestamp, trafficLog);
    }

    /// <summary>
    /// Logs the response received.
    /// </summary>
    /// <param name="deviceAddress">The device address.</param>
    /// <param name="responseLength">Length of the response.</param>
    /// <param name="responseBuffer">The response buffer.</param>
    private void LogResponseReceived(uint deviceAddress, int responseLength, byte[] responseBuffer)
    {
      var responseHeader = new FiHeader();
      var timestamp = CreateTraceTimestamp();
      var clientInfo = CreateTraceClientInfo();
      var deviceInfo = CreateTraceDeviceInfo(deviceAddress);

      var responseStream = new MemoryStream(responseBuffer);
      var responseReader = new BinaryReader(responseStream);
      responseHeader.ParseBinaryStream(responseReader, 1);

      // The payload is whatever follows the parsed header, up to responseLength.
      var payloadLength = responseLength - responseStream.Position;
      var payload = new byte[payloadLength];
      Array.Copy(responseBuffer, (int)responseStream.Position, payload, 0, (int)payloadLength);

      var trafficLog = new TrafficLogDevice(deviceInfo, clientInfo, new XnpHeader(), responseHeader, new TBlob(payload));
      WriteTrafficTrace("LogResponseReceived", timestamp, trafficLog);
    }

    /// <summary>
    /// Logs the event received.
    /// </summary>
    /// <param name="deviceAddress">The device address.</param>
    /// <param name="fiHeader">The fi header.</param>
    /// <param name="funcData">The func data.</param>
    private void LogEventReceived(uint deviceAddress, FiHeader fiHeader, DeviceFuncBase funcData)
    {
      var timestamp = CreateTraceTimestamp();
      var clientInfo = CreateTraceClientInfo();
      var deviceInfo = CreateTraceDeviceInfo(deviceAddress);

      var eventStream = new MemoryStream();
      funcData.ToBinaryStream(new BinaryWriter(eventStream));

      var trafficLog = new TrafficLogDevice(deviceInfo, clientInfo, new XnpHeader(), fiHeader, new TBlob(eventStream.ToArray()));
      WriteTrafficTrace("LogEventReceived", timestamp, trafficLog);
    }

    /// <summary>
    /// Logs the event send.
    /// </summary>
    /// <param name="deviceAddress">The device address.</param>
    /// <param name="fiHeader">The fi header.</param>
    /// <param name="funcData">The func data.</param>
    private void LogEventSend(uint deviceAddress, FiHeader fiHeader, DeviceFuncBase funcData)
    {
      var timestamp = CreateTraceTimestamp();
      var clientInfo = CreateTraceClientInfo();
      var deviceInfo = CreateTraceDeviceInfo(deviceAddress);

      var eventStream = new MemoryStream();
      funcData.ToBinaryStream(new BinaryWriter(eventStream));

      var trafficLog = new TrafficLogClient(clientInfo, deviceInfo, new XnpHeader(), fiHeader, new TBlob(eventStream.ToArray()));
      WriteTrafficTrace("LogEventSend", timestamp, trafficLog);
    }

    /// <summary>
    /// Creates the timestamp of a traffic trace entry from the current time.
    /// </summary>
    /// <returns><see cref="TSyncTime"/></returns>
    private static TSyncTime CreateTraceTimestamp()
    {
      var fileTime = DateTime.Now.ToFileTimeUtc();
      // The 64-bit file time is split into its low and high 32 bits. For 0x0000000200000005 that
      // gives low 5 and high 2.
      return new TSyncTime((TU32)(uint)(fileTime & 0xFFFFFFFFL), (TU32)(uint)(fileTime >> 32));
    }

    /// <summary>
    /// Creates the client information of a traffic trace entry.
    /// </summary>
    /// <returns><see cref="ClientInfo"/></returns>
    private ClientInfo CreateTraceClientInfo()
    {
      return new ClientInfo { Address = (TU16)Address, Name = (TStringA)Name };
    }

    /// <summary>
    /// Creates the device information of a traffic trace entry.
    /// </summary>
    /// <param name="deviceAddress">The device address.</param>
    /// <returns><see cref="DeviceInfo"/></returns>
    private static DeviceInfo CreateTraceDeviceInfo(uint deviceAddress)
    {
      // Only the low 16 bits of the address fit the record, so 0x00010005 becomes 5. The name
      // keeps the full value, here "Device [?:65541]".
      return new DeviceInfo
      {
        Address = (TU16)(ushort)deviceAddress,
        Name = (TStringA)("Device [?:" + deviceAddress + "]")
      };
    }

    /// <summary>
    /// Wraps a traffic log entry in a trace event and writes it to the traffic trace file.
    /// Logging is switched off if writing fails.
    /// </summary>
    /// <param name="logName">The name of the logging method, used in the error message.</param>
    /// <param name="timestamp">The timestamp of the entry.</param>
    /// <param name="trafficLog">The traffic log entry.</param>
    private void WriteTrafficTrace(string logName, TSyncTime timestamp, DeviceValueType trafficLog)
    {
      var trafficStream = new MemoryStream();
      trafficLog.ToBinaryStream(new BinaryWriter(trafficStream));

      var traceEvent = new Trace_Event(
        new TraceHeader { Timestamp = timestamp, DataTypeId = (TU16)trafficLog.Type_Id },
        new TBlob(trafficStream.ToArray()));
      try
      {
        lock (_clientTrafficTraceLock)
        {
          traceEvent.ToBinaryStream(_clientTrafficTraceFileBinaryWriter);
          _clientTrafficTraceFileBinaryWriter.Flush();
        }
      }
      catch (Exception e)
      {
        // A failed write clears ClientTrafficTraceFile, which closes the file and stops all
        // further logging.
        ClientTrafficTraceFile = string.Empty;
        Console.WriteLine(logName + ": Caught exception, " + e.Message);
      }
    }

    /// <summary>
    /// Parses the data.
    /// </summary>
    /// <param name="fiHeader">The fi header.</param>
    /// <param name="reader">The reader.</param>
    /// <returns><see cref="DeviceFuncBase"/></returns>
    private static DeviceFuncBase ParseData(FiHeader fiHeader, BinaryReader reader)
    {
      DeviceFuncBase funcData;
      // Sync access to the reader
      lock (reader)
      {
        funcData = fiHeader.GetDeviceFuncBase(); ////  Crash if func data is null

        /*  When the device response or event does not use all of the data group size, 
            then fix the stream position to read from where the data group actually starts */
        if (fiHeader.DataOffset > 0)
        {
          var streamPosition = reader.BaseStream.Position + fiHeader.DataOffset;
          // DataOffset is skipped only while the new position stays inside the stream. Otherwise
          // parsing starts right after the header.
          if (streamPosition < reader.BaseStream.Length)
          {
            reader.BaseStream.Position = streamPosition;
          }
        }

        // The payload is parsed unless the stream is exhausted. Length is that of the whole buffer
        // wrapped by the stream, 0xffff bytes in SendRequest, not the received size, so the
        // exact-length check is left to the caller.
        if (reader.BaseStream.Position != reader.BaseStream.Length)
        {
          funcData.ParseBinaryStream(reader, 1);
        }
      }

      return funcData;
    }

    /// <summary>
    /// Creates the request header.
    /// </summary>
    /// <param name="interfaceId">The interfaceId.</param>
    /// <param name="messageId">The messageId.</param>
    /// <param name="timeout">The timeout.</param>
    /// <param name="handle">The handle.</param>
    /// <returns><see cref="FiHeader"/></returns>
    private static FiHeader CreateRequestHeader(byte interfaceId, byte messageId, TU16 timeout, int handle)
    {
      // Outgoing headers always carry status Ok and a zero last field.
      return new FiHeader((TU8)interfaceId,
                    FiMessageType.ClientRequest,
                    (TU8)messageId,
                    timeout,
                    (TU8)handle,
                    RequestStatus.Ok,
                    (TU8)0);
    }

    /// <summary>
    /// Create a header for a client event
    /// </summary>
    /// <param name="interfaceId">The interfaceId</param>
    /// <param name="functionId">The functionId</param>
    /// <param name="handle">The handle</param>
    /// <param name="timeOut">The event timeout</param>
    /// <returns><see cref="FiHeader"/></returns>
    private static FiHeader CreateClientEventHeader(byte interfaceId, byte functionId, int handle, ushort timeOut)
    {
      return new FiHeader((TU8)interfaceId,
                    FiMessageType.ClientEvent,
                    (TU8)functionId,
                    (TU16)timeOut,
                    (TU8)handle,
                    RequestStatus.Ok,
                    (TU8)0);
    }

    /// <summary>
    /// Create a header for a Device event
    /// </summary>
    /// <param name="interfaceId">The interfaceId</param>
    /// <param name="functionId">The functionId</param>
    /// <param name="handle">The handle</param>
    /// <param name="timeOut">The event timeout</param>
    /// <returns><see cref="FiHeader"/></returns>
    private static FiHeader CreateDeviceEventHeader(byte interfaceId, byte functionId, int handle, ushort timeOut)
    {
      return new FiHeader((TU8)interfaceId,
        FiMessageType.DeviceEvent,
        (TU8)functionId,
        (TU16)timeOut,
        (TU8)handle,
        RequestStatus.Ok,
        (TU8)0);
    }

    #region link and xnp handling

    /// <summary>
    /// Creates a link to a XNP service, via a XNP Distributor.
    /// Use this function to connect to the instrument supervisor
    /// </summary>
    /// <param name="connectionInfo">Link and connection information</param>
    public virtual void ConnectLink(XnpLinkInfo connectionInfo)
    {
      // If a file named wrapper.trace exists at the relative path, tracing starts to
      // Wrapper.<client name>.trace unless a trace file is already set. DisconnectLink stops it
      // again only while that marker file still exists.
      if (!_logAllTraffic && File.Exists("wrapper.trace"))
      {
        ClientTrafficTraceFile = string.Format("Wrapper.{0}.trace", _clientName);
      }

      _connectionLinkHandle = LinkHandle;
      uint newClientAddress = _clientAddress;

      // An existing link is closed first, which also resets LinkHandle and the client address.
      if (_isLinkConnected)
      {
        /* clear the last link */
        DisconnectLink();
      }

      // 9000 unless UsePingOverride is set.
      uint pingTime = XnpClientApi.DefaultTcpClientPing;
      if (UsePingOverride)
      {
        pingTime = PingTime;
      }

      var xnpCreateLinkResult = connectionInfo.CreateLink(
        _xnpEventCallback,
        _xnpConnectCallback,
        ref _connectionLinkHandle,
        pingTime);

      if (xnpCreateLinkResult != (int)XnpClientResult.Ok)
      {
        throw new Exception(string.Format(
          "XnpClientApi.XnpCreateLink call failed: {0}",
          XnpClientApi.ParseXnpClientResult(xnpCreateLinkResult)));
      }

      // If a later step throws, LinkHandle still names the new link and DisconnectLink can close
      // it. Only a zero client address resets it first.
      LinkHandle = _connectionLinkHandle;

      xnpCreateLinkResult = _clientTraceHandler.SetClientTraceCallbacks(
        _connectionLinkHandle, _isTraceActiveCallback, _traceEventCallback);

      if (xnpCreateLinkResult != (int)XnpClientResult.Ok)
      {
        throw new Exception(string.Format(
          "XnpClientApi.SetClientTraceCallbacks call failed: {0}",
          XnpClientApi.ParseXnpClientResult(xnpCreateLinkResult)));
      }

      // Trace is enabled only after its callbacks are in place.
      _clientTraceHandler.ClientTraceEnabled = true;

      var xnpActivateLinkResult = XnpClientApi.XnpActivateLink(
        _connectionLinkHandle, 
        connectionInfo.ConnectionTimeoutMs, 
        ref newClientAddress);
      if (xnpActivateLinkResult != (int)XnpClientResult.Ok)
      {
        throw new Exception(string.Format(
          "XnpClientApi.XnpActivateLink call failed: {0}",
          XnpClientApi.ParseXnpClientResult(xnpActivateLinkResult)));
      }

      // A zero client address counts as a failed activation.
      if (newClientAddress == 0)
      {
        LinkHandle = 0;
        throw new Exception(string.Format(
          "XnpClientApi.XnpActivateLink call returned client address: {0}",
          newClientAddress));
      }

      LinkHandle = _connectionLinkHandle;
      _connectionLinkHandle = 0;
      _clientAddress = (ushort)newClientAddress;

      // Taken anew from each link info and added to every request and event timeout.
      TimeoutOffset = connectionInfo.TimeoutOffset;

      // Set last, so SendRequest and SendEvent refuse to send until the link is active and the
      // address is known.
      _isLinkConnected = true;
    }
    
    /// <summary>
    /// Switch the link to another link info
    /// </summary>
    /// <param name="newConnectionInfo">The new link infomation</param>
    /// <returns><see cref="XnpClientResult"/></returns>
    public virtual XnpClientResult SwitchLinkTo(XnpLinkInfo newConnectionInfo)
    {
      uint pingTime = XnpClientApi.DefaultTcpClientPing;
      if (UsePingOverride)
      {
        pingTime = PingTime;
      }

      var result = 
        (XnpClientResult)newConnectionInfo.SwitchTo(LinkHandle, newConnectionInfo.ConnectionTimeoutMs, pingTime);

      if (result != XnpClientResult.Ok)
      {
          return result;
      }

      var timer = new Stopwatch();
      timer.Reset();
      timer.Start();
      // Polls every 200 ms until the state is Connected or the link info's connection timeout has
      // passed; with 5000 ms that is about 25 checks. NotConnected is returned when Connected was
      // never reached.
      while (ConnectionState != XnpConnectionState.Connected &&
        timer.ElapsedMilliseconds < newConnectionInfo.ConnectionTimeoutMs)
      {
        Thread.Sleep(200);
      }

      if (ConnectionState != XnpConnectionState.Connected)
      {
        return XnpClientResult.NotConnected;
      }

      return XnpClientResult.Ok;
    }

    /// <summary>
    /// Closes a link to XNP service or XNP Distributor.
    /// </summary>
    public virtual void DisconnectLink()
    {
      if (_logAllTraffic && File.Exists("wrapper.trace"))
      {
        ClientTrafficTraceFile = string.Empty;
      }

      if (LinkHandle != 0)
      {
          // The trace callbacks are cleared before the link is closed. Failures here are only
          // printed; the handle and client address are reset regardless.
          var resClearCallbacks = _clientTraceHandler.SetClientTraceCallbacks(LinkHandle, null, null);
        if (resClearCallbacks != (int)XnpClientResult.Ok)
        {
          Console.WriteLine(string.Format(
            "XnpClientApi.SetClientTraceCallbacks " +
            "call to clear callbacks failed: {0}",
            XnpClientApi.ParseXnpClientResult(resClearCallbacks)));
        }

        var result = XnpClientApi.XnpDisconnectLink(LinkHandle);
        if (result != (int)XnpClientResult.Ok)
        {
          Console.WriteLine("XnpClientApi.XnpDisconnectLink failed! res = " + result.ToString(CultureInfo.InvariantCulture));
        }

        LinkHandle = 0;
        _clientAddress = 0;
      }

      // Cleared even when there was no handle to close.
      _isLinkConnected = false;
    }

    /// <summary>
    /// Sets up the xnp connection.
    /// </summary>
    /// <param name="deviceAddress">The device address.</param>
    public virtual void SetupXnpConnection(uint deviceAddress)
    {
      var result = XnpClientApi.CallXnpSetupConnection(LinkHandle, deviceAddress, null);
      if (result != (int)XnpClientResult.Ok)
      {
        throw new Exception(string.Format(
        "XnpClientApi.CallXnpSetupConnection call failed: {0}",
        XnpClientApi.ParseXnpClientResult(result)));
      }
    }

    /// <summary>
    /// Connect the test connection.
    /// </summary>
    /// <param name="linkInfo">The link info.</param>
    /// <param name="accessLevel">The access level to unlock for the test connection.</param>
    /// <param name="accessLevelCallback">The access level callback.</param>
    /// <param name="pinPukCallback">The pin puk callback.</param>
    /// <returns>
    /// <see cref="IRequestInfo"/>
    /// </returns>
    public virtual IRequestInfo ConnectTestConnection(XnpLinkInfo linkInfo, InstrumentAccessLevel accessLevel, AccessLevelCallback accessLevelCallback, PinPukCallback pinPukCallback)
    {
      // Connect reads the AccessLevel field instead of taking a level, so it is set first.
      AccessLevel = accessLevel;
      var result = Connect(linkInfo, accessLevelCallback, pinPukCallback);
      if (!result.IsOk)
      {
        return result;
      }

      return result;
    }

    /// <summary>
    /// Deletes the XNP connection.
    /// </summary>
    /// <param name="deviceAddress">The device address.</param>
    private void DeleteXnpConnection(uint deviceAddress)
    {
      var result = XnpClientApi.XnpDeleteConnection(LinkHandle, deviceAddress);
      if (result != (int)XnpClientResult.Ok)
      {
        throw new Exception(string.Format(
          "XnpClientApi.XnpDeleteConnection call failed: {0}",
          XnpClientApi.ParseXnpClientResult(result)));
      }
    }

    /// <summary>Gets the protocol version of the PC-TL module</summary>
    /// <returns><c>ProtocolVersion</c> object containg the protocol information</returns>
    public virtual ProtocolVersion GetLinkProtocol()
    {
      ushort major;      
      string protocolInfo;

      XnpClientApi.CallXnpGetServerProtocolInfo(LinkHandle, out protocolInfo, out major);
      return new ProtocolVersion((TStringA)protocolInfo, (TU16)major);
    }
    #endregion

    #region Protocol management

    #region Load & unload protocol functions

    /// <summary>
    /// Loads the protocol version from the assembly and paths determined by
    /// AdditionalAssemblyPaths, AdditionalAssemblySearchPatterns and
    /// DeviceSetupHelper.LoadAssembly.
    /// </summary>
    /// <param name="versionTag">
    /// Version tag of the protocol version to load, e.g. S6, CM501
    /// </param>
    /// <param name="versionNumber">
    /// The version number of the protocol version to load, e.g. 1 for IF1
    /// </param>
    /// <returns>
    /// True if the load was successfull otherwise false.
    /// </returns>
    public virtual bool LoadProtocol(string versionTag, int versionNumber)
    {
      return LoadProtocolAssembly(versionTag, versionNumber);
    }

    /// <summary>
    /// Loads a protocol assembly.
    /// </summary>
    /// <param name="versionTag">Version tag, e.g. TSC2, A2 or A3.</param>
    /// <param name="versionNumber">The version number, e.g. 1 or 2</param>
    /// <returns>True if the load was successfull, otherwise false</returns>
    public static bool LoadProtocolAssembly(string versionTag, int versionNumber)
    {
      // The helper is static. Clearing its search patterns affects
      // AdditionalAssemblySearchPatterns of every instance, and only "Brimeto*.dll" is searched
      // below.
      DeviceSetupHelper.AdditionalAssemblySearchPatterns.Clear();
      DeviceSetupHelper.Reload();
      var versionTagAttribute = new VersionTagAttribute(versionTag, versionNumber);

      var assemblyDirectories = DeviceSetupHelper.GetAvaliblePaths();
      var assemblies = new List<Assembly>();
      var referenceAssemblies = new List<Assembly>();
      DeviceSetupHelper.GetProtocolAssemblies(
        assemblyDirectories,
        ref assemblies,
        "Brimeto*.dll",
        new List<VersionTagAttribute> { versionTagAttribute });

      foreach (var assembly in assemblies)
      {
        // Each found assembly names the version tags it references. The assemblies for those tags
        // are collected and loaded after all the main assemblies.
        var protocolVersionAttribute =
          (ReferenceVersionTagAttribute[])assembly.GetCustomAttributes(typeof(ReferenceVersionTagAttribute), false);
        foreach (var refVersionTag in protocolVersionAttribute)
        {
          DeviceSetupHelper.GetProtocolAssemblies(
            assemblyDirectories,
            ref referenceAssemblies,
            "Brimeto*.dll",
            new List<VersionTagAttribute> { refVersionTag.VersionTag });
        }

        DeviceSetupHelper.LoadAssembly(assembly);
      }

      foreach (var referenceAssembly in referenceAssemblies)
      {
        DeviceSetupHelper.LoadAssembly(referenceAssembly);
      }

      // True when any main assembly was found, whether or not its references were.
      return assemblies.Any();
    }

    #endregion
    #endregion
  }
}
