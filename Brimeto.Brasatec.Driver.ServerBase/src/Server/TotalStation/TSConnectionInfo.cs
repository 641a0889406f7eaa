/*
 * Builds connection settings for total station drivers. Each static factory fixes the instrument
 * type and the link layer, then copies only the fields that link needs and leaves the rest at
 * their defaults (null strings, zero numbers). The constructor is private, so instances come only
 * from these factories, and every property except ShouldScanForDevice stays writable afterwards.
 * Callers pass ports 1-based and they are stored 0-based. For Bluetooth links the device address
 * is stored in DeviceServerIP, so that property holds either a network host or a Bluetooth address
 * depending on LL.
 */
using System;
using Brimeto.Brasatec.Driver.ServerBase.Server;
using EvreMex;

namespace Brimeto.Brasatec.Driver.ServerBase.Server.TotalStation
{
    class TSConnectionInfo : IConnectionInfo
    {
        #region Public Properties

        public TSType TSType { get; set; }
        public TSLinklayer LL { get; set; }
        public byte RadioChannel { get; set; }
        public byte NetworkID { get; set; }
        public string SN { get; set; }
        public string PIN { get; set; }
       
        public byte Port { get; set; }
        public int Baudrate { get; set; }
        public int Databits { get; set; }
        public TSParity Parity { get; set; }
        public int Stopbits { get; set; }

        public string DeviceServerIP { get; set; }
        public int DeviceServerPort { get; set; }

        public string ActiveDevice { get; set; }
        /// <summary>
        /// Only the constructor assigns this, to false, and no factory here changes it, so every
        /// instance built by this class reports false.
        /// </summary>
        public bool ShouldScanForDevice { get; private set; }
        #endregion //Public Properties

        #region Public Methods
        private TSConnectionInfo()
        {
            ShouldScanForDevice = false;
        }

        /// <summary>
        /// Port 1 is stored as 0. The cast has no unchecked, so it follows the build's overflow
        /// setting. For Port 0 it yields 255 when overflow is not checked and throws
        /// OverflowException when it is.
        /// </summary>
        public static TSConnectionInfo CreateBrimetoSSeriesRS232Driver(byte Port, string PIN)
        {
            return new TSConnectionInfo
            {
                TSType = TSType.TTT_S_TYPE,
                LL = TSLinklayer.TLL_SAE232,
                PIN = PIN,
                Port = (byte)(Port - 1),
            };
        }

        /// <summary>
        /// USB links are identified by SN alone, so Port stays 0 and no network fields are set.
        /// </summary>
        public static TSConnectionInfo CreateBrimetoSSeriesUSBDriver(string SN, string PIN)
        {
            return new TSConnectionInfo
            {
                TSType = TSType.TTT_S_TYPE,
                LL = TSLinklayer.TLL_USB,
                SN = SN,
                PIN = PIN,
            };
        }

        /// <summary>
        /// Port is converted under unchecked, so Port 0 always wraps to 255 instead of throwing,
        /// whatever the build setting; Port 4 becomes 3.
        /// </summary>
        public static TSConnectionInfo CreateBrimetoSSeriesRadioDriver(byte Port, byte RadioChannel, byte NetworkID, string SN, string PIN)
        {
            return new TSConnectionInfo
            {
                TSType = TSType.TTT_S_TYPE,
                LL = TSLinklayer.TLL_RADIO_SAE232,
                RadioChannel = RadioChannel,
                NetworkID = NetworkID,
                SN = SN,
                PIN = PIN,
                Port = unchecked((byte)(Port - 1)),
            };
        }

        /// <summary>
        /// A null Port is stored as 1, while a given Port is made 0-based as elsewhere (Port 3
        /// gives 2). The Bluetooth address goes into DeviceServerIP.
        /// </summary>
        public static TSConnectionInfo CreateBrimetoSSeriesBluetoothRadioDriver(byte? Port, string btAddress, byte RadioChannel, byte NetworkID, string SN, string PIN)
        {
            return new TSConnectionInfo
            {
                TSType = TSType.TTT_S_TYPE,
                LL = TSLinklayer.TLL_BLUETOOTH_RADIO_SAE232,
                RadioChannel = RadioChannel,
                NetworkID = NetworkID,
                SN = SN,
                PIN = PIN,
                Port = (Port != null ? (byte)(Port - 1) : (byte)1),
                DeviceServerIP = btAddress
            };
        }

        /// <summary>
        /// Sets the same fields as the radio factory and differs only in the link layer, which
        /// selects the radio-as-base connection.
        /// </summary>
        public static TSConnectionInfo CreateBrimetoSSeriesRadioAsBaseDriver(byte Port, byte RadioChannel, byte NetworkID, string SN, string PIN)
        {
            return new TSConnectionInfo
            {
                TSType = TSType.TTT_S_TYPE,
                LL = TSLinklayer.T_SAE_RADIOasBASE_232,
                RadioChannel = RadioChannel,
                NetworkID = NetworkID,
                SN = SN,
                PIN = PIN,
                Port = unchecked((byte)(Port - 1)),
            };
        }

        /// <summary>
        /// Uses the same link layer as CreateBrimetoSSeriesBTSocketDriver. This variant addresses
        /// the device by port number and leaves DeviceServerIP null, while the socket variant sets
        /// the address and leaves Port at 0.
        /// </summary>
        public static TSConnectionInfo CreateBrimetoSSeriesBTDriver(byte Port, string SN, string PIN)
        {
            return new TSConnectionInfo
            {
                TSType = TSType.TTT_S_TYPE,
                LL = TSLinklayer.TLL_PLTBTSAE232,
                SN = SN,
                PIN = PIN,
                Port = unchecked((byte)(Port - 1)),
            };
        }

        public static TSConnectionInfo CreateBrimetoSSeriesBTSocketDriver(string Address, string SN, string PIN)
        {
            return new TSConnectionInfo
            {
                TSType = TSType.TTT_S_TYPE,
                LL = TSLinklayer.TLL_PLTBTSAE232,
                SN = SN,
                PIN = PIN,
                DeviceServerIP = Address,
            };
        }

        /// <summary>
        /// This is the only factory that sets ActiveDevice. DeviceServerIP and DeviceServerPort
        /// give the device server endpoint.
        /// </summary>
        public static TSConnectionInfo CreateBrimetoSSeriesDSSDriver(String DeviceServerIP, Int32 DeviceServerPort, String ActiveDevice, string SN, string PIN)
        {
            return new TSConnectionInfo
            {
                TSType = TSType.TTT_S_TYPE,
                LL = TSLinklayer.TLL_DSS_CONTROLLER_SAE232,
                SN = SN,
                PIN = PIN,
                DeviceServerIP = DeviceServerIP,
                DeviceServerPort = DeviceServerPort,
                ActiveDevice = ActiveDevice
            };
        }

        public static TSConnectionInfo CreateBrimetoSSeriesSETTOPM1Driver(String DeviceServerIP, Int32 DeviceServerPort, string SN, string PIN)
        {
            return new TSConnectionInfo
            {
                TSType = TSType.TTT_S_TYPE,
                LL = TSLinklayer.TLL_SETTOP_M1,
                SN = SN,
                PIN = PIN,
                DeviceServerIP = DeviceServerIP,
                DeviceServerPort = DeviceServerPort,
            };
        }

        /// <summary>
        /// Sets DeviceServerPort but not DeviceServerIP, which stays null for this LAN link.
        /// </summary>
        public static TSConnectionInfo CreateBrimetoSPSSeriesWiFiDriver(string SN, string PIN, Int32 DeviceServerPort)
        {
            return new TSConnectionInfo
            {
                TSType = TSType.TTT_SPS_ROBOTIC_TYPE,
                LL = TSLinklayer.TLL_LAN,
                SN = SN,
                PIN = PIN,
                DeviceServerPort = DeviceServerPort,
            };
        }

        /// <summary>
        /// Follows the same port rule as the S-series RS232 factory: 1-based in, 0-based out, with
        /// the cast following the build's overflow setting.
        /// </summary>
        public static TSConnectionInfo CreateBrimetoSPSSeriesRS232Driver(byte Port, string PIN)
        {
            return new TSConnectionInfo
            {
                TSType = TSType.TTT_SPS_ROBOTIC_TYPE,
                LL = TSLinklayer.TLL_SAE232,
                PIN = PIN,
                Port = (byte)(Port - 1),
            };
        }

        public static TSConnectionInfo CreateBrimetoSPSSeriesUSBDriver(string SN, string PIN)
        {
            return new TSConnectionInfo
            {
                TSType = TSType.TTT_SPS_ROBOTIC_TYPE,
                LL = TSLinklayer.TLL_USB,
                SN = SN,
                PIN = PIN,
            };
        }

        public static TSConnectionInfo CreateBrimetoSPSSeriesRadioDriver(byte Port, byte RadioChannel, byte NetworkID, string SN, string PIN)
        {
            return new TSConnectionInfo
            {
                TSType = TSType.TTT_SPS_ROBOTIC_TYPE,
                LL = TSLinklayer.TLL_RADIO_SAE232,
                RadioChannel = RadioChannel,
                NetworkID = NetworkID,
                SN = SN,
                PIN = PIN,
                Port = unchecked((byte)(Port - 1)),
            };
        }

        public static TSConnectionInfo CreateBrimetoSPSSeriesBluetoothRadioDriver(byte? Port, string btAddress, byte RadioChannel, byte NetworkID, string SN, string PIN)
        {
            return new TSConnectionInfo
            {
                TSType = TSType.TTT_SPS_ROBOTIC_TYPE,
                LL = TSLinklayer.TLL_BLUETOOTH_RADIO_SAE232,
                RadioChannel = RadioChannel,
                NetworkID = NetworkID,
                SN = SN,
                PIN = PIN,
                Port = (Port != null ? (byte)(Port - 1) : (byte)1),
                DeviceServerIP = btAddress
            };
        }

        public static TSConnectionInfo CreateBrimetoSPSSeriesBTSocketDriver(string Address, string SN, string PIN)
        {
            return new TSConnectionInfo
            {
                TSType = TSType.TTT_SPS_ROBOTIC_TYPE,
                LL = TSLinklayer.TLL_PLTBTSAE232,
                SN = SN,
                PIN = PIN,
                DeviceServerIP = Address,
            };
        }

        /// <summary>
        /// Carries no SN or PIN, only the network endpoint, so both stay null.
        /// </summary>
        public static TSConnectionInfo CreateBrimetoPLTSeriesWiFiDriver(String DeviceServerIP, Int32 DeviceServerPort)
        {
            return new TSConnectionInfo
            {
                TSType = TSType.TTT_PLT_TYPE,
                LL = TSLinklayer.TLL_PLTLAN,
                DeviceServerIP = DeviceServerIP,
                DeviceServerPort = DeviceServerPort,
            };
        }

        /// <summary>
        /// The FOCUS 30 factories take no PIN, so PIN stays null on every instance they create.
        /// Port 0 wraps to 255 under unchecked.
        /// </summary>
        public static TSConnectionInfo CreateBrimetoFOCUS30RS232Driver(byte Port, string SN)
        {
            return new TSConnectionInfo
            {
                TSType = TSType.TTT_FOCUS_30_TYPE,
                LL = TSLinklayer.TLL_SAE232,
                Port = unchecked((byte)(Port - 1)),
                SN = SN,
            };
        }

        public static TSConnectionInfo CreateBrimetoFOCUS30BluetoothSocketDriver(string Address, string SN)
        {
            return new TSConnectionInfo
            {
                TSType = TSType.TTT_FOCUS_30_TYPE,
                LL = TSLinklayer.TLL_PLTBTSAE232,
                SN = SN,
                DeviceServerIP = Address,
            };
        }

        public static TSConnectionInfo CreateBrimetoFOCUS30USBDriver(string SN)
        {
            return new TSConnectionInfo
            {
                TSType = TSType.TTT_FOCUS_30_TYPE,
                LL = TSLinklayer.TLL_USB,
                SN = SN,
            };
        }

        /// <summary>
        /// SN is stored, as in the Bluetooth and
        /// RS232 variants of this type.
        /// </summary>
        public static TSConnectionInfo CreateBrimetoFOCUS30RadioDriver(byte Port, byte RadioChannel, byte NetworkID, string SN)
        {
            return new TSConnectionInfo
            {
                TSType = TSType.TTT_FOCUS_30_TYPE,
                LL = TSLinklayer.TLL_RADIO_SAE232,
                RadioChannel = RadioChannel,
                NetworkID = NetworkID,
                SN = SN,
                Port = unchecked((byte)(Port - 1)),
            };
        }

        public static TSConnectionInfo CreateBrimetoFOCUS30BluetoothRadioDriver(byte? Port, string btAddress, byte RadioChannel, byte NetworkID, string SN)
        {
            return new TSConnectionInfo
            {
                TSType = TSType.TTT_FOCUS_30_TYPE,
                LL = TSLinklayer.TLL_BLUETOOTH_RADIO_SAE232,
                RadioChannel = RadioChannel,
                NetworkID = NetworkID,
                SN = SN,
                Port = (Port != null ? (byte)(Port - 1) : (byte)1),
                DeviceServerIP = btAddress
            };
        }

        /// <summary>
        /// The M3 and 5600 factories are the only ones that fill serial line settings: 9600 baud, 8
        /// data bits and 1 stop bit, with Parity left at its default value. The link layer here is
        /// the serial one, TLL_SAE232.
        /// </summary>
        public static TSConnectionInfo CreateBrimetoM3USBDriver(byte Port)
        {
            return new TSConnectionInfo
            {
                TSType = TSType.TTT_M3_TYPE,
                LL = TSLinklayer.TLL_SAE232,
                Port = (byte)(Port - 1),
                Baudrate = 9600,
                Databits = 8,
                Stopbits = 1,
            };
        }

        /// <summary>
        /// For a given Port this produces the same settings as CreateBrimetoM3USBDriver.
        /// </summary>
        public static TSConnectionInfo CreateBrimetoM3VBTDriver(byte Port, string PIN)
        {
            return new TSConnectionInfo
            {
                TSType = TSType.TTT_M3_TYPE,
                LL = TSLinklayer.TLL_SAE232,
                Port = (byte)(Port - 1),
                Baudrate = 9600,
                Databits = 8,
                Stopbits = 1,
            };
        }

        /// <summary>
        /// Stores the Bluetooth address in DeviceServerIP along with PIN. Port and the serial line
        /// settings stay at zero.
        /// </summary>
        public static TSConnectionInfo CreateBrimetoM3BTDriver(string bthAddress, string PIN)
        {
            return new TSConnectionInfo
            {
                TSType = TSType.TTT_M3_TYPE,
                LL = TSLinklayer.TLL_PLTBTSAE232,
                DeviceServerIP = bthAddress,
                PIN = PIN
            };
        }

        /// <summary>
        /// This is the only factory that combines a radio channel and network ID with serial line
        /// settings on the serial link layer. Port 0 wraps to 255 under unchecked.
        /// </summary>
        public static TSConnectionInfo CreateBrimeto5600Driver(byte Port, byte RadioChannel, byte NetworkID)
        {
            return new TSConnectionInfo
            {
                TSType = TSType.TTT_5600_TYPE,
                LL = TSLinklayer.TLL_SAE232,
                RadioChannel = RadioChannel,
                NetworkID = NetworkID,
                Port = unchecked((byte)(Port - 1)),
                Baudrate = 9600,
                Databits = 8,
                Stopbits = 1,
            };
        }
        #endregion //Public
    }
}
