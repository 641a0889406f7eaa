/*
 * Describes which connections the R-Series GNSS sensor offers, and opens the one chosen. The list
 * methods report the connection types, disconnect modes and per-type parameters that the base
 * class exposes. LoadDevice runs after the base setup. It turns the chosen ConnectionSettings into
 * a GnssConnectionInfo for serial, local Bluetooth, Bluetooth socket or TCP/IP, and hands that to
 * Wrapper.LoadDevice. The four types LoadDevice accepts are the same four that the parameter
 * listing accepts, and both throw ArgumentException for any other type.
 */
using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.Driver.ServerBase.Server.Gnss;
using Brimeto.Brasatec.DriverCommon;

namespace Brimeto.Brasatec.Driver.RSeries
{
    internal class RSeriesSensor : Driver.ServerBase.GnssServerSensorBase
    {
        public RSeriesSensor(RSeriesDriver driver)
            : base(driver)
        {
            // no code
        }

        /// <summary>
        /// The order of yields is the order callers see. Serial comes first and TCP/IP last.
        /// </summary>
        protected override IEnumerable<ConnectionType> ListSupportedConnectionTypesInternal()
        {
            // on all platforms (Windows CE, Windows, Linux) serial connections are supported
            yield return ConnectionType.Serial;

            // only exclude local bluetooth on Windows CE
            if (Environment.OSVersion.Platform != PlatformID.WinCE)
            {
                yield return ConnectionType.Bluetooth;
            }

            // bluetooth socket and WiFi is supported on all platforms
            yield return ConnectionType.BluetoothSocket;
            yield return ConnectionType.TCPIP;
        }

        /// <summary>
        /// All three modes are offered for every connection type, since the list does not depend on
        /// the connection.
        /// </summary>
        protected override IEnumerable<DisconnectMode> ListSupportedDisconnectModesInternal()
        {
            yield return DisconnectMode.DoNotDisconnect;
            yield return DisconnectMode.DisconnectAndPowerDown;
            yield return DisconnectMode.DisconnectNoPowerDown;
        }

        /// <summary>
        /// Because this is an iterator, the ArgumentException for an unknown type is thrown only
        /// when the result is first enumerated, not when the method is called.
        /// </summary>
        protected override IEnumerable<ConnectionParameterType> ListSupportedConnectionParameterTypesInternal(ConnectionType connectionType)
        {
            switch (connectionType)
            {
                case ConnectionType.Serial:
                case ConnectionType.Bluetooth:
                case ConnectionType.BluetoothSocket:
                    // These types take no parameters here, so callers get an empty sequence rather
                    // than null.
                    yield break;
                case ConnectionType.TCPIP:
                    yield return ConnectionParameterType.IP;
                    break;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Base setup runs first. Then exactly one branch assigns connectionInfo or throws, so the
        /// device is loaded only with a fully built connection description.
        /// </summary>
        protected override void LoadDevice(ConnectionSettings connectionParameter)
        {
            base.LoadDevice(connectionParameter);

            GnssConnectionInfo connectionInfo;

            ConnectionType connectionType = connectionParameter.ConnectionType;

            if (connectionType == ConnectionType.Serial)
            {
                // serial connection
                IConnectionParameterSerialSettings serialParameter = connectionParameter.GetParameter<IConnectionParameterSerialSettings>() ??
                                                                     (IConnectionParameterSerialSettings)CreateConnectionParameter(ConnectionParameterType.Serial);

                // if a serial port, create the info for it and connect
                byte comPort = Convert.ToByte(serialParameter.Port);
                // Serial and local Bluetooth differ only in usesBluetooth here, true for local
                // Bluetooth; both use 38400 baud, 8 data bits, 1 stop bit.
                connectionInfo = GnssConnectionInfo.CreateBrimetoGnssSerialDriver(comPort, baudRate: 38400, dataBits: 8, stopBits: 1, parity: "", usesBluetooth: false);
            }
            else if (connectionType == ConnectionType.Bluetooth)
            {
                // local bluetooth-com connection
                IConnectionParameterBluetoothSettings bluetoothParameter = connectionParameter.GetParameter<IConnectionParameterBluetoothSettings>() ??
                                                                           (IConnectionParameterBluetoothSettings)CreateConnectionParameter(ConnectionParameterType.LocalBluetooth);

                // get com port number
                byte comPort = Convert.ToByte(bluetoothParameter.Port);
                // The COM port number comes from Convert.ToByte, which throws OverflowException
                // when the port lies outside 0 to 255, for example 300.
                connectionInfo = GnssConnectionInfo.CreateBrimetoGnssSerialDriver(comPort, baudRate: 38400, dataBits: 8, stopBits: 1, parity: string.Empty, usesBluetooth: true);
            }
            else if (connectionType == ConnectionType.BluetoothSocket)
            {
                // local bluetooth-socket connection
                IConnectionParameterBluetoothSocketSettings socketParameter = connectionParameter.GetParameter<IConnectionParameterBluetoothSocketSettings>();

                // An address-type parameter opens a direct Bluetooth socket. Any other type is
                // cast to the COM-port form and opened as a Bluetooth serial port with the same
                // 38400/8/1 settings as the other serial paths.
                if (socketParameter.BluetoothParameter.Type == BluetoothParameterType.Address)
                {
                    string address = ((IBluetoothParameterAddress)socketParameter.BluetoothParameter).Address;
                    connectionInfo = GnssConnectionInfo.CreateBrimetoGnssBluetoothDriver(address, athoseMode: false);
                }
                else
                {
                    byte comPort = Convert.ToByte(((IBluetoothParameterComPort)socketParameter.BluetoothParameter).Port);
                    connectionInfo = GnssConnectionInfo.CreateBrimetoGnssSerialDriver(comPort, baudRate: 38400, dataBits: 8, stopBits: 1, parity: string.Empty, usesBluetooth: true);
                }
            }
            else if (connectionType == ConnectionType.TCPIP)
            {
                // IP connection
                IConnectionParameterIPSettings ipParameter = connectionParameter.GetParameter<IConnectionParameterIPSettings>() ??
                                                             (IConnectionParameterIPSettings)CreateConnectionParameter(ConnectionParameterType.IP);

                // If no IP parameter was supplied, a default one is created. Host and port are
                // joined as "host:port", so host "gnss" with port 5017 gives "gnss:5017".
                connectionInfo = GnssConnectionInfo.CreateBrimetoGnssWifiDriver(0, 0, 0, 0, string.Format("{0}:{1}", ipParameter.Host, ipParameter.Port));
            }
            else
            {
                // Only enum values outside the four listed types reach this branch.
                throw new ArgumentException(string.Format("Unsupported connection type '{0}'", connectionType));
            }

            // load driver
            Wrapper.LoadDevice(connectionInfo);
        }
    }
}
