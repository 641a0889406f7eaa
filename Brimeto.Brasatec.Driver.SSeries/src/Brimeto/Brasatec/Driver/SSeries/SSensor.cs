/*
 * Describes which connections the sensor accepts and turns the chosen connection settings into a
 * TSConnectionInfo that the base class's Wrapper loads. The list methods report connection types,
 * disconnect modes and the parameter types of each connection type; their answers depend on
 * whether the process runs on WinCE and on its pointer size. LoadDevice reads the optional serial
 * number and pin and fetches the type-specific settings, or a default made by
 * CreateConnectionParameter. It checks the settings' Type, narrows numbers to bytes where the
 * factory needs them, and calls the factory method for that connection type.
 */
namespace Brimeto.Brasatec.Driver.SSeries
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.ExceptionServices;
    using System.Security;
    using Brimeto.Brasatec.Connection;
    using Brimeto.Brasatec.DriverCommon;
    using Brimeto.Brasatec.DriverCommon.Connection;
    using Brimeto.Brasatec.Driver.ServerBase;
    using Brimeto.Brasatec.Driver.ServerBase.Server.TotalStation;
    using Brimeto.Brasatec.Driver.ServerBase.Server;
    using Brimeto.Brasatec.Driver.ServerBase.Features.Vision;
    



    class SSensor : TSServerSensorBase
    {
        #region Constructors

        /// <summary>
        /// Registers the scanning and vision features in the container, then initialises the
        /// matching CarpoCallback parts, vision before scanner, each time a sensor is constructed.
        /// The DefaultImageListener goes to the base constructor.
        /// </summary>
        public SSensor(SDriver driver)
            : base(driver, new DefaultImageListener())
        {
            this.FeatureContainer.RegisterScanning();
            this.FeatureContainer.RegisterVision();

            CarpoCallback.InitializeVision();
            CarpoCallback.InitializeScanner();
        }
        #endregion


        #region Abstract Implementation

        /// <summary>
        /// Builds the list in a fixed order: six types on every platform, then RadioBase and
        /// DeviceSerialServer only for a 32-bit process outside WinCE, and SETTOPM1 for any process
        /// outside WinCE. Example: a 32-bit desktop process gets 9 types, a 64-bit one gets 7, and
        /// WinCE gets 6.
        /// </summary>
        protected override IEnumerable<ConnectionType> ListSupportedConnectionTypesInternal()
        {
            List<ConnectionType> types = new List<ConnectionType>();
            types.Add(ConnectionType.Device);
            types.Add(ConnectionType.DeviceRS232);
            types.Add(ConnectionType.BluetoothSerial);
            types.Add(ConnectionType.BluetoothSockets);
            types.Add(ConnectionType.RadioSingleScale);
            types.Add(ConnectionType.BluetoothRadioUnit);

            // IntPtr.Size is 4 in a 32-bit process and 8 in a 64-bit one.
            bool is32Bit = IntPtr.Size == 4;

            if (Environment.OSVersion.Platform != PlatformID.WinCE)
            {
                if (is32Bit)
                {
                    types.Add(ConnectionType.RadioBase);
                }
            }

            if (Environment.OSVersion.Platform != PlatformID.WinCE)
            {
                if (is32Bit)
                {
                    types.Add(ConnectionType.DeviceSerialServer);
                }

                // This sits outside the 32-bit check, so 64-bit desktop processes still offer
                // SETTOPM1.
                types.Add(ConnectionType.SETTOPM1);
            }

            return types;
        }

        /// <summary>
        /// Lazily yields two modes, Observe then LowPower; each enumeration starts over.
        /// </summary>
        protected override IEnumerable<DisconnectMode> ListSupportedDisconnectModesInternal()
        {
            yield return DisconnectMode.Observe;
            yield return DisconnectMode.LowPower;
        }

        /// <summary>
        /// Every supported type yields Pin first. Device, RadioSingleScale, RadioBase,
        /// BluetoothRadioUnit, DeviceSerialServer and SETTOPM1 also yield SimpleDevice outside
        /// WinCE, while DeviceRS232, BluetoothSerial and BluetoothSockets yield only Pin. Because
        /// this is an iterator, the platform check and the ArgumentException for an unknown type
        /// run only when enumeration starts, not when the method is called.
        /// </summary>
        protected override IEnumerable<ConnectionParameterType> ListSupportedConnectionParameterTypesInternal(ConnectionType connectionType)
        {
            // Read once per enumeration, so every branch sees the same platform answer.
            bool isWinCE = Environment.OSVersion.Platform == PlatformID.WinCE;

            if (connectionType == ConnectionType.Device)
            {
                yield return ConnectionParameterType.Pin;

                if (!isWinCE)
                {
                    yield return ConnectionParameterType.SimpleDevice;
                }
            }
            else if (connectionType == ConnectionType.DeviceRS232)
            {
                yield return ConnectionParameterType.Pin;
            }
            else if (connectionType == ConnectionType.RadioSingleScale)
            {
                yield return ConnectionParameterType.Pin;

                if (!isWinCE)
                {
                    yield return ConnectionParameterType.SimpleDevice;
                }
            }
            else if (connectionType == ConnectionType.RadioBase)
            {
                yield return ConnectionParameterType.Pin;

                if (!isWinCE)
                {
                    yield return ConnectionParameterType.SimpleDevice;
                }
            }
            else if (connectionType == ConnectionType.BluetoothSerial)
            {
                yield return ConnectionParameterType.Pin;
            }
            else if (connectionType == ConnectionType.BluetoothSockets)
            {
                yield return ConnectionParameterType.Pin;
            }
            else if (connectionType == ConnectionType.BluetoothRadioUnit)
            {
                yield return ConnectionParameterType.Pin;

                if (!isWinCE)
                {
                    yield return ConnectionParameterType.SimpleDevice;
                }
            }
            else if (connectionType == ConnectionType.DeviceSerialServer)
            {
                yield return ConnectionParameterType.Pin;

                if (!isWinCE)
                {
                    yield return ConnectionParameterType.SimpleDevice;
                }
            }
            else if (connectionType == ConnectionType.SETTOPM1)
            {
                yield return ConnectionParameterType.Pin;

                if (!isWinCE)
                {
                    yield return ConnectionParameterType.SimpleDevice;
                }
            }
            else
            {
                // Nothing has been yielded on this path, so an unlisted type throws on the first
                // MoveNext.
                throw new ArgumentException();
            }
        }

        /// <summary>
        /// Builds a TSConnectionInfo and passes it to Wrapper.LoadDevice, with one branch per
        /// connection type. An unknown type, a settings object whose Type does not match, or a
        /// value too large for a byte throws before the wrapper is called.
        /// </summary>
        protected override void LoadDevice(ConnectionSettings connectionParameter)
        {
            // Runs before any parameter is read, so the base load has already happened even when a
            // later check in this method throws.
            base.LoadDevice(connectionParameter);

            // Create the connection information object
            ConnectionType ct = connectionParameter.ConnectionType;

            // Serial number and pin are optional; when the settings carry no such parameter, empty
            // strings go to the factory instead.
            String serial = String.Empty;
            String pin = String.Empty;

            ConnectionParameterSerialNumber serialNumberCredentials = connectionParameter.GetParameter<ConnectionParameterSerialNumber>();
            if (serialNumberCredentials != null)
            {
                serial = serialNumberCredentials.SerialNumber;
            }

            ConnectionParameterPin pinCredentials = connectionParameter.GetParameter<ConnectionParameterPin>();
            if (pinCredentials != null)
            {
                pin = pinCredentials.Pin;
            }                       

            // Every branch below either assigns this or throws, which is what lets the final
            // Wrapper call compile.
            TSConnectionInfo crpConInfo;
            if (ct == ConnectionType.DeviceRS232)
            {
                // Falls back to a newly created Serial parameter when the settings hold none; the
                // cast assumes the created object implements the serial settings interface.
                var param = connectionParameter.GetParameter<IConnectionParameterSerialSettings>()
                    ?? (IConnectionParameterSerialSettings)this.CreateConnectionParameter(ConnectionParameterType.Serial); // create messes with the type
                // Convert.ToByte throws when the port does not fit 0 to 255: port 3 becomes byte
                // 3, while port 256 fails here.
                byte comPort = Convert.ToByte(param.Port);

                crpConInfo = TSConnectionInfo.CreateBrimetoSSeriesRS232Driver(comPort, pin);
            }
            else if (ct == ConnectionType.Device)
            {
                crpConInfo = TSConnectionInfo.CreateBrimetoSSeriesUSBDriver(serial, pin);
            }
            else if (ct == ConnectionType.RadioSingleScale)
            {
                var param = connectionParameter.GetParameter<IConnectionParameterRadioSettings>()
                    ?? (IConnectionParameterRadioSettings)this.CreateConnectionParameter(ConnectionParameterType.RadioSingle); // create messes with the type

                // radio single scale maps to serial radio unit connection
                if (param.Type != ConnectionParameterType.RadioSingle)
                {
                    // Radio settings of another kind, such as RadioBase settings supplied for a
                    // single-scale connection, are refused here.
                    throw new ArgumentException(string.Format("Expected Type of IConnectionParameterRadioSettings to be RadioSingleSettings but was {0}", param.Type));
                }

                // Port, channel and network id are each narrowed to a byte, so any of them above
                // 255 throws before the factory is reached.
                byte comPort = Convert.ToByte(param.Port);
                byte channel = Convert.ToByte(param.Channel);
                byte networkId = Convert.ToByte(param.NetworkId);

                crpConInfo = TSConnectionInfo.CreateBrimetoSSeriesRadioDriver(comPort, channel, networkId, serial, pin);
            }
            else if (ct == ConnectionType.RadioBase)
            {
                // Same shape as the single-scale branch, but the Type must be RadioBase and the
                // as-base factory is used.
                var param = connectionParameter.GetParameter<IConnectionParameterRadioSettings>()
                    ?? (IConnectionParameterRadioSettings)this.CreateConnectionParameter(ConnectionParameterType.RadioBase); // create messes with the type

                // radio base maps to serial radio base connection
                if (param.Type != ConnectionParameterType.RadioBase)
                {
                    throw new ArgumentException(string.Format("Expected Type of IConnectionParameterRadioSettings to be RadioBaseSettings but was {0}", param.Type));
                }

                byte comPort = Convert.ToByte(param.Port);
                byte channel = Convert.ToByte(param.Channel);
                byte networkId = Convert.ToByte(param.NetworkId);

                crpConInfo = TSConnectionInfo.CreateBrimetoSSeriesRadioAsBaseDriver(comPort, channel, networkId, serial, pin);
            }
            else if (ct == ConnectionType.BluetoothRadioUnit)
            {
                var param = connectionParameter.GetParameter<IConnectionParameterBluetoothRadioSettings>()
                    ?? (IConnectionParameterBluetoothRadioSettings)this.CreateConnectionParameter(ConnectionParameterType.BluetoothRadio); // create messes with the type

                // bluetooth radio unit maps to serial radio bluetooth connection
                if (param.Type != ConnectionParameterType.BluetoothRadio)
                {
                    throw new ArgumentException(string.Format("Expected Type of IConnectionParameterRadioSettings to be BluetoothRadioSettings but was {0}", param.Type));
                }

                // Channel and network id are narrowed before the Bluetooth target is inspected, so
                // an out-of-range value throws whichever target kind is set.
                byte channel = Convert.ToByte(param.Channel);
                byte networkId = Convert.ToByte(param.NetworkId);

                // A BDAddress target passes the address and a null port; any other kind is cast to
                // the COM-port form and passes the port with a null address, so the factory gets
                // exactly one of the two.
                if (param.BluetoothParameter.Type == BluetoothParameterType.BDAddress)
                {
                    string radioAddress = ((IBluetoothParameterAddress)param.BluetoothParameter).Address;

                    crpConInfo = TSConnectionInfo.CreateBrimetoSSeriesBluetoothRadioDriver(null, radioAddress, channel, networkId, serial, pin);
                }
                else
                {
                    byte comPort = Convert.ToByte(((IBluetoothParameterComPort)param.BluetoothParameter).Port);

                    crpConInfo = TSConnectionInfo.CreateBrimetoSSeriesBluetoothRadioDriver(comPort, null, channel, networkId, serial, pin);
                }
            }
            else if (ct == ConnectionType.BluetoothSerial)
            {
                var param = connectionParameter.GetParameter<IConnectionParameterBluetoothSettings>()
                    ?? (IConnectionParameterBluetoothSettings)this.CreateConnectionParameter(ConnectionParameterType.Bluetooth); // create messes with the type

                byte comPort = Convert.ToByte(param.Port);

                // Outside WinCE the Bluetooth COM port is opened through the RS232 factory, which
                // receives no serial number; on WinCE the Bluetooth factory receives the serial
                // too.
                if (Environment.OSVersion.Platform != PlatformID.WinCE)
                {
                    crpConInfo = TSConnectionInfo.CreateBrimetoSSeriesRS232Driver(comPort, pin);
                }
                else
                {
                    crpConInfo = TSConnectionInfo.CreateBrimetoSSeriesBTDriver(comPort, serial, pin);
                }
            }
            else if (ct == ConnectionType.BluetoothSockets)
            {
                var param = connectionParameter.GetParameter<IConnectionParameterBluetoothSocketSettings>()
                    ?? (IConnectionParameterBluetoothSocketSettings)this.CreateConnectionParameter(ConnectionParameterType.BluetoothSocket); // create messes with the type

                // An address target goes straight to the socket factory; a COM-port target follows
                // the same WinCE split as BluetoothSerial.
                if (param.BluetoothParameter.Type == BluetoothParameterType.BDAddress)
                {
                    crpConInfo = TSConnectionInfo.CreateBrimetoSSeriesBTSocketDriver(((IBluetoothParameterAddress)param.BluetoothParameter).Address, serial, pin);
                }
                else
                {
                    byte comPort = Convert.ToByte(((IBluetoothParameterComPort)param.BluetoothParameter).Port);

                    if (Environment.OSVersion.Platform != PlatformID.WinCE)
                    {
                        crpConInfo = TSConnectionInfo.CreateBrimetoSSeriesRS232Driver(comPort, pin);
                    }
                    else
                    {
                        crpConInfo = TSConnectionInfo.CreateBrimetoSSeriesBTDriver(comPort, serial, pin);
                    }
                }
            }
            else if (ct == ConnectionType.DeviceSerialServer)
            {
                var param = connectionParameter.GetParameter<IConnectionParameterIPSettings>()
                    ?? (IConnectionParameterIPSettings)this.CreateConnectionParameter(ConnectionParameterType.DeviceSerialServer);

                // Both IP-based types share this settings interface, so this check stops SETTOPM1
                // settings from being used for a serial server connection.
                if (param.Type != ConnectionParameterType.DeviceSerialServer)
                {
                    throw new ArgumentException(string.Format("Expected Type of IConnectionParameterIPSettings to be DeviceSerialServerSettings but was {0}", param.Type));
                }

                String networkName = String.Empty;   // DSS currently does not make use of the PDL name so we just assume an empty string as a default value.

                // Host and port are passed unchanged; the port stays an int here, so no byte range
                // applies.
                String hostIP = param.Host;
                int port = param.Port;

                crpConInfo = TSConnectionInfo.CreateBrimetoSSeriesDSSDriver(hostIP, port, networkName, serial, pin);
            }
            else if (ct == ConnectionType.SETTOPM1)
            {
                var param = connectionParameter.GetParameter<IConnectionParameterIPSettings>()
                    ?? (IConnectionParameterIPSettings)this.CreateConnectionParameter(ConnectionParameterType.SETTOPM1);

                if (param.Type != ConnectionParameterType.SETTOPM1)
                {
                    throw new ArgumentException(string.Format("Expected Type of IConnectionParameterIPSettings to be SETTOPM1Settings but was {0}", param.Type));
                }

                String hostIP = param.Host;
                int port = param.Port;

                // Same as the serial server branch, but the factory takes no network name.
                crpConInfo = TSConnectionInfo.CreateBrimetoSSeriesSETTOPM1Driver(hostIP, port, serial, pin);
            }
            else
            {
                // Reached for an unlisted type only after base.LoadDevice and the serial and pin
                // reads have already run.
                throw new ArgumentException(String.Format("Unsupported connection type '{0}'", ct));
            }

            // Connect the Carpo layer to the driver
            this.Wrapper.LoadDevice(crpConInfo);
        }

        #endregion
    }
}
