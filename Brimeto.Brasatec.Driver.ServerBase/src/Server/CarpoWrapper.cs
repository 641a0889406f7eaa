using System;
using System.Runtime.InteropServices;
using Brimeto.Brasatec.Connection;
using EvreMex;

namespace Brimeto.Brasatec.Driver.ServerBase.Server
{
    /// <summary>
    /// Base of the wrappers over one native device of the survey tools server. It loads the device
    /// through the server's DeviceManager, connects and disconnects it, and keeps the cancel flag
    /// that ProgressReport hands to long-running native calls. Subclasses create the device and
    /// its event sink (LoadDriver/ReleaseDriver) and hook into connect and disconnect.
    /// </summary>
    internal abstract class CarpoWrapper : IDisposable
    {
        /// <summary>
        /// Environment variable that names the server type, as an assembly-qualified type name
        /// ("Namespace.Type, Assembly") of a class implementing ISurveyToolsServer with a public
        /// parameterless constructor.
        /// </summary>
        public const string ServerTypeVariable = "EVREMEX_SERVER";

        /// <summary>
        /// Server type used when ServerTypeVariable is not set.
        /// </summary>
        public const string DefaultServerType = "EvreMex.SurveyToolsServer, EvreMex.Server";

        /// <summary>
        /// Creates the survey tools server the first time a device is loaded. The default builds
        /// the type named by ServerTypeVariable (or DefaultServerType); it can be replaced, for
        /// example by a test.
        /// </summary>
        internal static Func<ISurveyToolsServer> ServerFactory = CreateServer;

        private ISurveyToolsServer _server;
        private DeviceManager _deviceManager;
        private IGenericDevice _device;
        private volatile bool _cancel;
        private bool _connectedOnce;
        private bool _reconnection;
        private string _logFilePath = "";

        protected CarpoWrapper()
        {
            ProgressReport = new ProgressReport(this);
        }

        /// <summary>
        /// Passed to the native long-running calls; it answers them from the cancel flag.
        /// </summary>
        protected ProgressReport ProgressReport { get; private set; }

        protected DeviceManager DeviceManager
        {
            get
            {
                LoadServer();
                return _deviceManager;
            }
        }

        #region Subclass hooks

        protected abstract IGenericDevice LoadDriver(IConnectionInfo connectionInfo, string logFile, string logFilePath);

        protected abstract void ReleaseDriver();

        protected abstract void ResetInstrument();

        protected abstract void PowerDown();

        protected virtual void OnConnecting()
        {
        }

        protected virtual void OnConnected()
        {
        }

        protected virtual void OnDisconnecting()
        {
        }

        #endregion

        protected Guid GetIGenericDeviceGuid()
        {
            return GuidHelper.GetGuid(typeof(IGenericDevice));
        }

        /// <summary>
        /// True while OnConnected runs for a second Connect of the same loaded device.
        /// </summary>
        protected bool IsReconnection()
        {
            return _reconnection;
        }

        /// <summary>
        /// Releases a device loaded earlier and loads the one described by info.
        /// </summary>
        public void LoadDevice(IConnectionInfo info)
        {
            ReleaseDevice();
            LoadServer();

            string logFile = _logFilePath == "" ? "" : string.Format("TPSDK_{0}.log", DateTime.Now.ToString("MMddHHmmssfff"));
            _connectedOnce = false;
            _device = LoadDriver(info, logFile, _logFilePath);
        }

        public void Connect()
        {
            if (_device == null)
                throw new CarpoException(CarpoWrapperError.NotConnected);

            // The sensor clears the cancel flag before it starts connecting, so a cancel given
            // while the device was loading still stops the connect.
            _reconnection = _connectedOnce;
            try
            {
                OnConnecting();
                // Native connect aborts with SurveyTools_E_Cancelled when ProgressReport answers
                // false, which StopConnection causes.
                _device.Connect(default(DeviceConnectionFlags), ProgressReport);
                // Events are started before OnConnected, which waits for the first update.
                _device.StartInstrumentEvents(true);
                _connectedOnce = true;
                OnConnected();
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
            finally
            {
                _reconnection = false;
            }
        }

        public bool IsConnected()
        {
            try
            {
                return _device != null && _device.IsConnected;
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        /// <summary>
        /// ShutDown powers the instrument down and Restart resets it before the link is closed;
        /// the other modes only close the link. The device is released afterwards.
        /// </summary>
        public void Disconnect(DisconnectMode mode)
        {
            OnDisconnecting();
            try
            {
                if (_device != null)
                {
                    if (mode == DisconnectMode.ShutDown)
                    {
                        PowerDown();
                    }
                    else if (mode == DisconnectMode.Restart)
                    {
                        ResetInstrument();
                    }

                    _device.Disconnect();
                }
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }

            ReleaseDevice();
        }

        /// <summary>
        /// Cancels a pending Connect through the progress callback.
        /// </summary>
        public void StopConnection()
        {
            CancelProgress();
        }

        public void ResetCancel()
        {
            _cancel = false;
        }

        public void CancelProgress()
        {
            _cancel = true;
        }

        public bool GetCancel()
        {
            return _cancel;
        }

        // The server interface (004) takes no account or licence details, so these two keep none.
        public void SetAccount(string application, string accountId)
        {
        }

        public void SetLicenseDetails(string hostSerialNumber, string applicationId, string licenseName)
        {
        }

        /// <summary>
        /// Directory for the native log; it takes effect with the next LoadDevice.
        /// </summary>
        public void SetLogFile(string directory)
        {
            _logFilePath = directory ?? "";
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!disposing)
                return;

            try
            {
                if (IsConnected())
                {
                    _device.Disconnect();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            ReleaseDevice();
            ReleaseComObject(_deviceManager);
            ReleaseComObject(_server);
            _deviceManager = null;
            _server = null;
        }

        private void LoadServer()
        {
            if (_deviceManager != null)
                return;

            try
            {
                _server = ServerFactory();
                _deviceManager = _server.GetDeviceManager();
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        private void ReleaseDevice()
        {
            if (_device == null)
                return;

            // ReleaseDriver releases the device's COM object; it is the same object as _device.
            ReleaseDriver();
            _device = null;
        }

        protected static void ReleaseComObject(object comObject)
        {
            if (comObject != null && Marshal.IsComObject(comObject))
            {
                Marshal.ReleaseComObject(comObject);
            }
        }

        private static ISurveyToolsServer CreateServer()
        {
            string typeName = Environment.GetEnvironmentVariable(ServerTypeVariable);
            if (string.IsNullOrEmpty(typeName))
            {
                typeName = DefaultServerType;
            }

            try
            {
                Type serverType = Type.GetType(typeName, true);
                return (ISurveyToolsServer)Activator.CreateInstance(serverType);
            }
            catch (Exception ex)
            {
                throw new CarpoException(CarpoErrorCodes.SurveyTools_E_UnableToLoadDriver,
                    string.Format("Unable to load the survey tools server '{0}' ({1})", typeName, ex.Message));
            }
        }
    }
}
