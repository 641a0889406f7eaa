// Stand-in for the native EvreMex device server, written from the calls 016 (DriverServerBase) makes.
// A plain stand-in that lets the project's code run, not a rebuild of the device.
namespace EvreMex
{
    /// <summary>
    /// What the simulated GNSS receiver can do: it tracks GPS, GLONASS, Galileo, BeiDou, QZSS and
    /// SBAS with L2C and L5 and reports autonomous positions (GSOF-style DOPs). It has no RTK, RTCM,
    /// RTX, data links, logging sessions or tilt/bubble sensors: those flags are false or 0 and
    /// every RTX subscription is "NotLicensed".
    /// </summary>
    internal sealed class GnssCapabilities : IGnssCapabilities
    {
        private const string NotLicensed = "NotLicensed";

        public bool DLink_ExternalRadioSupported { get { return false; } }
        public int DLink_ExternalSerialPorts { get { return 0; } }
        public bool DLink_InternalBluetoothSupported { get { return false; } }
        public bool DLink_InternalGPRSSupported { get { return false; } }
        public int DLink_InternalModemPort { get { return 0; } }
        public bool DLink_InternalModemSupported { get { return false; } }
        public int DLink_InternalRadioPortSupported { get { return 0; } }
        public bool DLink_InternalRadioTransmitUHFSupported { get { return false; } }
        public int Logging_NumberOfNamedSessionSupported { get { return 0; } }
        public bool Protocol_GSOFSupported { get { return true; } }
        public bool RTCM_InputSupported { get { return false; } }
        public double RTCM_InputVersionUpTo { get { return 0; } }
        public bool RTCM_OutputSupported { get { return false; } }
        public double RTCM_OutputVersionUpTo { get { return 0; } }
        public bool RTK_CMRPlusSupported { get { return false; } }
        public bool RTK_CMRxInputSupported { get { return false; } }
        public bool RTK_CMRxOutputSupported { get { return false; } }
        public bool RTK_HDGnssSupported { get { return false; } }
        public string RTXFast_ExpirationDate { get { return NotLicensed; } }
        public string RTXFast_StartDate { get { return NotLicensed; } }
        public bool RTX_ControllerInternetSupported { get { return false; } }
        public string RTX_ExpirationDate { get { return NotLicensed; } }
        public bool RTX_InternalModemSupported { get { return false; } }
        public string RTX_StartDate { get { return NotLicensed; } }
        public bool RTX_Supported { get { return false; } }
        public string RTX_XFillExpirationDate { get { return NotLicensed; } }
        public string RTX_XFillStartDate { get { return NotLicensed; } }
        public bool RTX_XFillSupported { get { return false; } }
        public string RangePointRTX_ExpirationDate { get { return NotLicensed; } }
        public string RangePointRTX_StartDate { get { return NotLicensed; } }
        public bool Sensor_Bubble_Supported { get { return false; } }
        public bool Sensor_TiltCompPosition_Supported { get { return false; } }
        public bool Tracking_BeiDouSupported { get { return true; } }
        public bool Tracking_GalileoSupported { get { return true; } }
        public bool Tracking_GlonassSupported { get { return true; } }
        public bool Tracking_L2CSignalSupported { get { return true; } }
        public bool Tracking_L5SignalSupported { get { return true; } }
        public int Tracking_NumberOfChannels { get { return 336; } }
        public bool Tracking_QZSSSupported { get { return true; } }
        public bool Tracking_SBASSupported { get { return true; } }
        public string ViewPointRTX_ExpirationDate { get { return NotLicensed; } }
        public string ViewPointRTX_StartDate { get { return NotLicensed; } }
        public string Warranty_ExpirationDate { get { return "12/2027"; } }
    }
}
