/*
 * Runs the shared connect and disconnect lifecycle for sensors backed by a native wrapper, plus a
 * GNSS variant that wires up its wrapper, callback and feature container. Connect stores the
 * settings and moves the state from Disconnected through Connecting to Connected. On the way it
 * loads account and license details into the wrapper, connects it, then initializes the feature
 * container and the derived callback. Native error codes are turned into connection, license,
 * cancel or driver exceptions. Disconnect reverses these steps and restores the earlier state on
 * failure, and interface lookups first require the Connected state.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.Driver.ServerBase.Server;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverCommon.Connection;

namespace Brimeto.Brasatec.Driver.ServerBase
{
    /// <summary>
    /// Derived classes must assign Wrapper and FeatureContainer in their constructor, as
    /// GnssServerSensorBase does, because Connect, Disconnect and the interface lookups use both
    /// without null checks.
    /// </summary>
    internal abstract class ServerSensorBase<TCarpoWrapper> : SensorBase 
        where TCarpoWrapper : CarpoWrapper
    {

        /// <summary>
        /// Serializes the wrapper's connect and disconnect calls across Connect, Disconnect and
        /// Dispose. Feature setup and state changes happen outside this lock.
        /// </summary>
        private readonly object _connectionLock = new object();

        protected ServerSensorBase(DriverBase driver)
        {
            Driver = driver;
        }

        #region Implementation of the SensorBase Class

        /// <summary>
        /// Typed to the concrete wrapper so that derived code can reach its specific members
        /// without casting.
        /// </summary>
        public TCarpoWrapper Wrapper { get; protected set; }

        /// <summary>
        /// Checks if Advanced is Licensed and throws an exception when it is not.
        /// feature name can be passed in for easy identification.
        /// </summary>
        /// <param name="featureName">Name of the advanced feature</param>
        internal void ThrowIfAdvancedNotLicensed(string featureName)
        {
            if (!IsAdvancedLicensed())
                throw new LicenseException(string.Format("{0} not Licensed", featureName));
        }

        protected abstract void InitializeCallback();

        protected abstract void ResetCallback();

        /// <summary>
        /// Backs ThrowIfAdvancedNotLicensed, so each sensor family decides which license permission
        /// counts as advanced.
        /// </summary>
        protected abstract bool IsAdvancedLicensed();

        public FeatureContainer<TCarpoWrapper> FeatureContainer { get; protected set; }

        public DriverBase Driver { get; private set; }

        /// <summary>
        /// Only Connected counts here, so Connecting, Lost and Disconnecting all read as not
        /// connected.
        /// </summary>
        private bool IsSensorConnected
        {
            get { return (ConnectionState == ConnectionState.Connected); }
        }

        /// <summary>
        /// Each supported type gets a new instance with default arguments, and any type not listed
        /// raises ArgumentException instead of returning null.
        /// </summary>
        public override IConnectionParameter CreateConnectionParameter(ConnectionParameterType connectionParameterType)
        {
            if (connectionParameterType == ConnectionParameterType.Pin)
            {
                return new ConnectionParameterPin();
            }
            if (connectionParameterType == ConnectionParameterType.SerialNumber)
            {
                return new ConnectionParameterSerialNumber();
            }
            if (connectionParameterType == ConnectionParameterType.Bluetooth)
            {
                return new ConnectionParameterBluetoothSettings(1);
            }
            if (connectionParameterType == ConnectionParameterType.BluetoothSocket)
            {
                return new ConnectionParameterBluetoothSocketSettings(string.Empty);
            }
            if (connectionParameterType == ConnectionParameterType.DeviceSerialServer)
            {
                return new ConnectionParameterDeviceSerialServerSettings();
            }
            if (connectionParameterType == ConnectionParameterType.Ip)
            {
                return new ConnectionParameterIPSettings();
            }
            if (connectionParameterType == ConnectionParameterType.RadioBase)
            {
                return new ConnectionParameterRadioBaseSettings(1, 31, 1);
            }
            if (connectionParameterType == ConnectionParameterType.RadioSingle)
            {
                return new ConnectionParameterRadioSingleSettings(1, 1, 1);
            }
            if (connectionParameterType == ConnectionParameterType.BluetoothRadio)
            {
                return new ConnectionParameterBluetoothRadioSettings(1, 1, 1);
            }
            if (connectionParameterType == ConnectionParameterType.SetTopM1)
            {
                return new ConnectionParameterSETTOPM1Settings(8000, string.Empty);
            }
            if (connectionParameterType == ConnectionParameterType.Serial)
            {
                return new ConnectionParameterSerialSettings();
            }

            throw new ArgumentException("Unsupported connection parameter type.", "connectionParameterType");
        }

        /// <summary>
        /// ToArray makes one snapshot, so callers never re-run the derived sequence by enumerating
        /// it twice.
        /// </summary>
        public override IEnumerable<ConnectionType> ListSupportedConnectionTypes()
        {
            return ListSupportedConnectionTypesInternal().ToArray();
        }

        protected abstract IEnumerable<ConnectionType> ListSupportedConnectionTypesInternal();

        /// <summary>
        /// This is an iterator, so the IsSupported check and its exception only fire when the
        /// caller first enumerates, not at the call itself. The derived entries come first, then at
        /// most one base type matching the connection type. For example, ManagedBluetooth yields
        /// the derived entries and then BluetoothSocket, while types such as Ip add nothing here.
        /// </summary>
        public override IEnumerable<ConnectionParameterType> ListSupportedConnectionParameterTypes(
            ConnectionType connectionType)
        {
            if (!IsSupported(connectionType))
                throw new ArgumentException("Unsupported connection type.", "connectionType");

            foreach (ConnectionParameterType connectionParameterType in ListSupportedConnectionParameterTypesInternal(connectionType))
                yield return connectionParameterType;

            if (connectionType == ConnectionType.Bluetooth) yield return ConnectionParameterType.Bluetooth;
            if (connectionType == ConnectionType.ManagedBluetooth) yield return ConnectionParameterType.BluetoothSocket;
            if (connectionType == ConnectionType.Vision) yield return ConnectionParameterType.DeviceSerialServer;
            if (connectionType == ConnectionType.Uhf) yield return ConnectionParameterType.RadioBase;
            if (connectionType == ConnectionType.RadioSingle) yield return ConnectionParameterType.RadioSingle;
            if (connectionType == ConnectionType.BluetoothRadio) yield return ConnectionParameterType.BluetoothRadio;
            if (connectionType == ConnectionType.SetTopBox) yield return ConnectionParameterType.SetTopM1;
            if (connectionType == ConnectionType.Serial) yield return ConnectionParameterType.Serial;
        }

        /// <summary>
        /// Returns the connection parameters that the sensor directly supports.
        /// </summary>
        /// <param name="connectionType"></param>
        /// <returns></returns>
        protected abstract IEnumerable<ConnectionParameterType> ListSupportedConnectionParameterTypesInternal(ConnectionType connectionType);

        public override IEnumerable<DisconnectMode> ListSupportedDisconnectModes()
        {
            return ListSupportedDisconnectModesInternal().ToArray();
        }

        protected abstract IEnumerable<DisconnectMode> ListSupportedDisconnectModesInternal();

        /// <summary>
        /// The settings are stored before the state check, so a call on a sensor that is not
        /// Disconnected still replaces ConnectionSettings before AlreadyConnectedException is
        /// thrown.
        /// </summary>
        public sealed override void Connect(ConnectionSettings connectionSettings)
        {
            if (connectionSettings == null) throw new ArgumentNullException("connectionSettings");
            ConnectionSettings = connectionSettings;

            if (ConnectionState != ConnectionState.Disconnected) throw new AlreadyConnectedException("Sensor must be disconnected to connect.");
            // A cancel from here on, while the device is still being loaded, stops this connect.
            Wrapper.ResetCancel();
            // Connecting is set before the lock is taken, so a Disconnect arriving during this
            // call takes the CancelConnect path instead of the normal one.
            ConnectionState = ConnectionState.Connecting;

            try
            {
                lock (_connectionLock)
                {
                    // The wrapper can still report a connection while the sensor state is
                    // Disconnected, for example when a feature setup below failed after
                    // Wrapper.Connect. It is closed first so that loading and connecting start
                    // from a closed channel.
                    if (Wrapper.IsConnected())
                    {
                        Wrapper.Disconnect(DisconnectMode.Normal);
                    }

                    LoadDevice(connectionSettings);
                    Wrapper.Connect();
                }

                // Runs outside the lock and before the state becomes Connected, so any interface
                // lookup during this setup still throws NotConnectedException.
                FeatureContainer.Initialize();
                InitializeCallback();

                ConnectionState = ConnectionState.Connected;
            }
            catch (CarpoException e)
            {
                // The state is reset before mapping, so every branch below leaves the sensor
                // Disconnected whichever exception type it throws.
                ConnectionState = ConnectionState.Disconnected;
                // Each listed native code maps to a fixed exception type, and the driver,
                // connection and authorization types keep the native code. For example, 1002
                // becomes LicenseException and 1013 becomes AuthorizationException carrying 1013,
                // while any unlisted code goes through CarpoExceptionMapper.
                switch (e.ErrorCode)
                {
                    // Cs driver NoLicense value, throw a LiceneseException
                    case 1002:
                        throw new LicenseException(e.Message);
                    // Cs driver ErrorCode.AllReadyConnected
                    case 1001:
                        throw new AlreadyConnectedException(e.Message);
                    // AbortChannel, CancelByUser
                    case 1007:
                        throw new OperationCanceledException(e.Message);
                    // Cs driver can i treat non-specified error code 1015 (ModeNotSupported) as a
                    // DriverException Cs driver ErrorCode.SetSerialNumberError, ErrorCode.DeviceNotFound
                    case 1005:
                    case 1006:
                    case 1016:
                    case 1017:
                    case 1021:// ErrorCode.BadConnectionParameters
                        throw new DriverException(e.Message, e.ErrorCode);
                    // Cs driver ErrorCode.ConnectionAlreadyExists, ErrorCode.ErrorOpeningChannel,
                    // ErrorCode.InstrumentNotEnabled, ErrorCode.NoRadio, ErrorCode.ErrorOpeningDriverService,
                    // ErrorCode.EngineControlManagerStopped, ErrorCode.ErrorCreatingChannel, ErrorCode.ErrorInitializingDevice,
                    // ErrorCode.BadSerialPort, ErrorCode.DeviceServerNotFound, ErrorCode.FileNotFound, ErrorCode.ErrorLoadingFile,
                    // ErrorCode.ErrorInstalling, BsDeviceDidNotBecomeReady
                    // BluetoothPinAuthenticationFailed // BluetoothDeviceNotFound
                    case 1014:
                    case 1018:
                    case 1019:
                    case 1020:
                    case 1022:
                    case 1023:
                    case 1024:
                    case 1025:
                    case 1026:
                    case 1027:
                    case 1028:
                    case 1029:
                    case 1030:
                    case 1034:
                    case 1035:
                    case 1038:
                    case 1039:
                    case 1040:
                        throw new ConnectionException(e.Message, e.ErrorCode);
                    // InvalidPin InstrumentPinNotSet
                    case 1012:
                    case 1013:
                        throw new Brimeto.Brasatec.Connection.AuthorizationException(e.Message, e.ErrorCode);
                    default:
                        throw CarpoExceptionMapper.MapException(e);
                }
            }
            catch (Exception)
            {
                // Catches non-native failures, such as one thrown by FeatureContainer.Initialize
                // or InitializeCallback. A throw from the handler above never reaches this clause.
                ConnectionState = ConnectionState.Disconnected;
                throw;
            }
        }

        /// <summary>
        /// Asks the wrapper to stop a connection that is in progress. Only CarpoException is
        /// translated, and other exceptions pass through unchanged.
        /// </summary>
        public override void CancelConnect()
        {
            try
            {
                Wrapper.StopConnection();
            }
            catch (CarpoException ex)
            {
                throw CarpoExceptionMapper.MapException(ex);
            }
        }

        /// <summary>
        /// The state captured at entry is what every failure path restores. A Connecting sensor is
        /// cancelled first, and otherwise the sensor must be Connected, except that a Lost one may
        /// still disconnect. For example, from Lost, ThrowSensorErrors throws
        /// NotConnectedException, that exception is swallowed, and the wrapper disconnect goes
        /// ahead.
        /// </summary>
        public sealed override void Disconnect(DisconnectMode mode)
        {
            ConnectionState connectionState = ConnectionState;

            if (connectionState == ConnectionState.Connecting)
            {
                CancelConnect();
            }
            else
            {
                try
                {
                    ThrowSensorErrors();
                }
                catch (NotConnectedException)
                {
                    // Any state other than Lost rethrows, so disconnecting an already Disconnected
                    // sensor raises NotConnectedException.
                    if (ConnectionState != ConnectionState.Lost)
                        throw;
                }
            }
            ConnectionState = ConnectionState.Disconnecting;
            try
            {
                lock (_connectionLock)
                {
                    Wrapper.Disconnect(mode);
                }

                // A throw from here on, including one from Reset or ResetCallback, lands in the
                // catches below. Those catches put back the state captured at entry even though
                // the wrapper call has already returned.
                ConnectionState = ConnectionState.Disconnected;
                FeatureContainer.Reset();
                ResetCallback();
            }
            catch (CarpoException ex)
            {
                ConnectionState = connectionState;
                throw CarpoExceptionMapper.MapException(ex);
            }
            catch
            {
                ConnectionState = connectionState;
                throw;
            }
        }

        public sealed override void Disconnect()
        {
            Disconnect(DisconnectMode.Normal);
        }

        /// <summary>
        /// Interface lookups require Connected, so they throw NotConnectedException while the
        /// sensor is connecting, lost or disconnected.
        /// </summary>
        public override TBrasatecInterface GetInterface<TBrasatecInterface>()
        {
            ThrowSensorErrors();
            return FeatureContainer.GetInterface<TBrasatecInterface>();
        }

        public override IEnumerable<InterfaceType> ListSupportedInterfaceTypes()
        {
            ThrowSensorErrors();
            return FeatureContainer.ListSupportedInterfaceTypes();
        }

        /// <summary>
        ///     Called from the FeatureContainer of derived classes to set the ConnectionState.
        ///     The ConnectionState can't just be set from the FeatureContainer because it's in another assembly.
        /// </summary>
        internal void SetConnectionState(ConnectionState state)
        {
            ConnectionState = state;
        }

        /// <summary>
        /// Serves as the guard before any feature access. Every state other than Connected throws.
        /// </summary>
        internal void ThrowSensorErrors()
        {
            if (!IsSensorConnected)
                throw new NotConnectedException();
        }

        /// <summary>
        /// Wraps the exception with this sensor as the sender and raises the base class error
        /// event.
        /// </summary>
        internal void OnErrorOccurred(BrasatecException brasatecException)
        {
            OnErrorOccurred(new SensorErrorEventArgs(this, brasatecException));
        }

        /// <summary>
        /// Runs inside the connection lock just before Wrapper.Connect. An override that skips this
        /// base call leaves the account and license details unset when the wrapper connects.
        /// </summary>
        protected virtual void LoadDevice(ConnectionSettings connectionSettings)
        {
            Wrapper.SetAccount(@"BRASATEC.exe", @"ACCOUNT_ID_PLACEHOLDER");
            Wrapper.SetLicenseDetails(Driver.License.HostSerialNumber, Driver.License.ApplicationId, Driver.LicenseName);
        }

        /// <summary>
        /// The wrapper is closed only when disposing from a state other than Disconnected. Any
        /// error is written to the console and swallowed so that Dispose does not throw, and
        /// ConnectionState is left as it was.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (ConnectionState != ConnectionState.Disconnected))
            {
                lock (_connectionLock)
                {
                    try
                    {
                        Wrapper.Disconnect(DisconnectMode.Normal);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Turns on native logging when BRASATECLogFilePath.txt exists in the temp folder. Its first
        /// line is taken as the log directory and created if missing. Any failure is only traced.
        /// </summary>
        protected void ActivateLogFileIfMagicFileExists()
        {
            try
            {
                var path = Path.GetTempPath();
                var magicFilePath = Path.Combine(path, "BRASATECLogFilePath.txt");
                if (File.Exists(magicFilePath))
                {
                    using (var stream = new StreamReader(File.Open(magicFilePath, FileMode.Open)))
                    {
                        var line = stream.ReadLine();
                        // The first line is used exactly as read. An empty file gives null, and
                        // that null, like an invalid path, throws and ends up in the trace below.
                        if (!Directory.Exists(line))
                        {
                            Directory.CreateDirectory(line);
                        }
                        Wrapper.SetLogFile(line);
                    }
                }
            }
            catch (Exception e)
            {
                Trace.WriteLine(string.Format("Failed to activate log file. An unexpected exception occurred: {0}", e));
            }
        }

        #endregion
    }

    /// <summary>
    /// Binds the generic base to the GNSS wrapper and ties the advanced license check to the
    /// GNSS-advanced permission.
    /// </summary>
    internal abstract class GnssServerSensorBase : ServerSensorBase<Server.Gnss.GnssWrapper>
    {
        private readonly Server.Gnss.GnssCarpoCallback _gnssCallback;

        /// <summary>
        /// The order matters here: the callback is built with this sensor, the wrapper with that
        /// callback, and logging is activated last because it calls Wrapper.SetLogFile.
        /// </summary>
        protected GnssServerSensorBase(DriverBase driver)
            : base(driver)
        {
            _gnssCallback = new Server.Gnss.GnssCarpoCallback(this);
            Wrapper = new Server.Gnss.GnssWrapper(_gnssCallback);
            FeatureContainer = new GnssFeatureContainer(this);
            ActivateLogFileIfMagicFileExists();
        }

        protected override bool IsAdvancedLicensed()
        {
            return Driver.License.IsGNSSAdvancedAllowed();
        }

        /// <summary>
        /// Called at the end of Connect after the features are initialized, while ResetCallback
        /// runs at the end of a Disconnect that succeeded.
        /// </summary>
        protected override void InitializeCallback()
        {
            _gnssCallback.Initialize();
        }

        protected override void ResetCallback()
        {
            _gnssCallback.Reset();
        }
    }
}
