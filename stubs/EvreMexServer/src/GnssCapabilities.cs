// Stand-in for the native EvreMex device server, written from the calls 016 (DriverServerBase) makes.
// A plain stand-in that lets the project's code run, not a rebuild of the device.
namespace EvreMex
{
    /// <summary>
    /// What the simulated GNSS receiver can do: it tracks GPS, GLONASS, Galileo, BeiDou, QZSS and
    /// SBAS with L2C and L5 and reports positions (GSOF-style DOPs); it works as RTK rover or base
    /// over its internal radio (port 4), an external radio, its internal GSM/GPRS modem (port 3),
    /// a Bluetooth modem or the controller's internet (CMR+, CMRx, RTCM up to 3.0), runs RTX and
    /// xFill (subscriptions with "dd/MM/yyyy" dates; RTX Fast, RangePoint and ViewPoint are
    /// "NotLicensed"), logs one session at a time, and has a tilt sensor and magnetometer for the
    /// electronic bubble and tilt compensated positions. It has no HD-GNSS engine.
    /// </summary>
    internal sealed class GnssCapabilities : IGnssCapabilities
    {
        private const string NotLicensed = "NotLicensed";

        public bool DLink_ExternalRadioSupported { get { return true; } }
        public int DLink_ExternalSerialPorts { get { return 2; } }
        public bool DLink_InternalBluetoothSupported { get { return true; } }
        public bool DLink_InternalGPRSSupported { get { return true; } }
        public int DLink_InternalModemPort { get { return 3; } }
        public bool DLink_InternalModemSupported { get { return true; } }
        public int DLink_InternalRadioPortSupported { get { return 4; } }
        public bool DLink_InternalRadioTransmitUHFSupported { get { return true; } }
        public int Logging_NumberOfNamedSessionSupported { get { return 1; } }
        public bool Protocol_GSOFSupported { get { return true; } }
        public bool RTCM_InputSupported { get { return true; } }
        public double RTCM_InputVersionUpTo { get { return 3.0; } }
        public bool RTCM_OutputSupported { get { return true; } }
        public double RTCM_OutputVersionUpTo { get { return 3.0; } }
        public bool RTK_CMRPlusSupported { get { return true; } }
        public bool RTK_CMRxInputSupported { get { return true; } }
        public bool RTK_CMRxOutputSupported { get { return true; } }
        public bool RTK_HDGnssSupported { get { return false; } }
        public string RTXFast_ExpirationDate { get { return NotLicensed; } }
        public string RTXFast_StartDate { get { return NotLicensed; } }
        public bool RTX_ControllerInternetSupported { get { return true; } }
        public string RTX_ExpirationDate { get { return "31/12/2027"; } }
        public bool RTX_InternalModemSupported { get { return true; } }
        public string RTX_StartDate { get { return "01/01/2025"; } }
        public bool RTX_Supported { get { return true; } }
        public string RTX_XFillExpirationDate { get { return "30/06/2026"; } }
        public string RTX_XFillStartDate { get { return NotLicensed; } }
        public bool RTX_XFillSupported { get { return true; } }
        public string RangePointRTX_ExpirationDate { get { return "31/12/2027"; } }
        public string RangePointRTX_StartDate { get { return "01/01/2025"; } }
        public bool Sensor_Bubble_Supported { get { return true; } }
        public bool Sensor_TiltCompPosition_Supported { get { return true; } }
        public bool Tracking_BeiDouSupported { get { return true; } }
        public bool Tracking_GalileoSupported { get { return true; } }
        public bool Tracking_GlonassSupported { get { return true; } }
        public bool Tracking_L2CSignalSupported { get { return true; } }
        public bool Tracking_L5SignalSupported { get { return true; } }
        public int Tracking_NumberOfChannels { get { return 336; } }
        public bool Tracking_QZSSSupported { get { return true; } }
        public bool Tracking_SBASSupported { get { return true; } }
        public string ViewPointRTX_ExpirationDate { get { return "31/12/2027"; } }
        public string ViewPointRTX_StartDate { get { return "01/01/2025"; } }
        public string Warranty_ExpirationDate { get { return "12/2027"; } }
    }
}
