using System.Globalization;
using Brimeto.Brasatec.Driver.ServerBase.Server;

namespace Brimeto.Brasatec.Driver.ServerBase.Server.Gnss
{
    /// <summary>
    /// Connection settings for one GNSS receiver link, passed field by field to
    /// DeviceManager.LoadGNSSByInterface. Instances come only from the static factories. Port
    /// holds what addresses the link: the COM port number, the Bluetooth address or
    /// "host:port".
    /// </summary>
    class GnssConnectionInfo : IConnectionInfo
    {
        public const int LinkLayerSerial = 0;
        public const int LinkLayerBluetooth = 1;
        public const int LinkLayerWifi = 2;

        public int LinkLayer { get; private set; }
        public string Port { get; private set; }
        public int Baudrate { get; private set; }
        public int Databits { get; private set; }
        public string Parity { get; private set; }
        public int Stopbits { get; private set; }
        /// <summary>
        /// usesBluetooth for a serial link, athoseMode for a Bluetooth socket link, true for Wi-Fi.
        /// </summary>
        public bool Wireless { get; private set; }

        /// <summary>
        /// Always false: every factory names the device directly.
        /// </summary>
        public bool ShouldScanForDevice
        {
            get { return false; }
        }

        private GnssConnectionInfo()
        {
            Port = string.Empty;
            Parity = string.Empty;
        }

        public static GnssConnectionInfo CreateBrimetoGnssSerialDriver(byte comPort, int baudRate, int dataBits, int stopBits, string parity, bool usesBluetooth)
        {
            return new GnssConnectionInfo
            {
                LinkLayer = LinkLayerSerial,
                Port = comPort.ToString(CultureInfo.InvariantCulture),
                Baudrate = baudRate,
                Databits = dataBits,
                Stopbits = stopBits,
                Parity = parity ?? string.Empty,
                Wireless = usesBluetooth,
            };
        }

        public static GnssConnectionInfo CreateBrimetoGnssBluetoothDriver(string address, bool athoseMode)
        {
            return new GnssConnectionInfo
            {
                LinkLayer = LinkLayerBluetooth,
                Port = address,
                Wireless = athoseMode,
            };
        }

        /// <summary>
        /// The link is addressed by hostAndPort ("host:port"); comPort is not used for it.
        /// </summary>
        public static GnssConnectionInfo CreateBrimetoGnssWifiDriver(int comPort, int baudRate, int dataBits, int stopBits, string hostAndPort)
        {
            return new GnssConnectionInfo
            {
                LinkLayer = LinkLayerWifi,
                Port = hostAndPort,
                Baudrate = baudRate,
                Databits = dataBits,
                Stopbits = stopBits,
                Wireless = true,
            };
        }
    }
}
