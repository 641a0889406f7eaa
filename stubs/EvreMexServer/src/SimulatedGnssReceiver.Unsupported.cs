// Stand-in for the native EvreMex device server, written from the calls 016 (DriverServerBase) makes.
// A plain stand-in that lets the project's code run, not a rebuild of the device.
namespace EvreMex
{
    /// <summary>
    /// What the simulated GNSS receiver does not simulate: RTK (radio, GSM, GPRS, NTRIP, RTX),
    /// data logging sessions, receiver files, receiver Bluetooth and sensor calibrations. The
    /// matching flags in GnssCapabilities are false or 0; each member throws NotSupported (0x3F3),
    /// which 016 maps to its SDK exception.
    /// </summary>
    public partial class SimulatedGnssReceiver
    {
        #region RTK, RTX and correction links

        public void StartRTKRover(int port, int baudRate, int dataBits, int stopBits, GPSParity parity, GPSFlowCtrl flowControl, int directCom, string reserved, RTKFormat DataType, short StationID) { throw StandInError.NotSupportedBy("StartRTKRover"); }
        public void StartRTKBase(int port, int baudRate, int dataBits, int stopBits, GPSParity parity, GPSFlowCtrl flowControl, int directCom, string reserved, double latitude, double longitude, double height, double antennaHeight, RTKFormat DataType, short StationID, string name, string code, bool pending) { throw StandInError.NotSupportedBy("StartRTKBase"); }
        public void StopRTK() { throw StandInError.NotSupportedBy("StopRTK"); }
        public void Initialize(double latitude, double longitude, double height) { throw StandInError.NotSupportedBy("Initialize"); }
        public void RadioConfig(int port, int baudRate, int dataBits, int stopBits, GPSParity parity, GPSFlowCtrl flowControl, int directCom, int channel) { throw StandInError.NotSupportedBy("RadioConfig"); }
        public string RadioScan(int port, int baudRate, int dataBits, int stopBits, GPSParity parity, GPSFlowCtrl flowControl, int directCom, _IProgressReport Callback) { throw StandInError.NotSupportedBy("RadioScan"); }
        public void MakeModemConnection(bool connect) { throw StandInError.NotSupportedBy("MakeModemConnection"); }
        public void GSMInternalDialin(string pin, string init, string dial, string dialInNumber, _IProgressReport Callback) { throw StandInError.NotSupportedBy("GSMInternalDialin"); }
        public void GSMInternalHangup(_IProgressReport Callback) { throw StandInError.NotSupportedBy("GSMInternalHangup"); }
        public void GSMExternalDialin(string pin, string init, string dial, string dialInNumber, string hangUp, _IProgressReport Callback) { throw StandInError.NotSupportedBy("GSMExternalDialin"); }
        public void GSMExternalHangup(_IProgressReport Callback, string hangUpCommand) { throw StandInError.NotSupportedBy("GSMExternalHangup"); }
        public void GPRSConnect(string PIN, string APN, string GPRSUserName, string GPRSPassword, string DNS, _IProgressReport Callback) { throw StandInError.NotSupportedBy("GPRSConnect"); }
        public void GPRSDisconnect(_IProgressReport Callback) { throw StandInError.NotSupportedBy("GPRSDisconnect"); }
        public string GPRSNtripSourceTable(string CasterURL, _IProgressReport Callback) { throw StandInError.NotSupportedBy("GPRSNtripSourceTable"); }
        public void GPRSStartNtripStream(string CasterURL, string Credentials, string MountPoint, _IProgressReport Callback) { throw StandInError.NotSupportedBy("GPRSStartNtripStream"); }
        public void GPRSStopNtripStream() { throw StandInError.NotSupportedBy("GPRSStopNtripStream"); }
        public string InternetNtripSourceTable(string CasterURL, string ProxyServerURL) { throw StandInError.NotSupportedBy("InternetNtripSourceTable"); }
        public void InternetConnectNtrip(string MountPoint, string Network, string Caster, string Password, string ProxyServer) { throw StandInError.NotSupportedBy("InternetConnectNtrip"); }
        public void InternetDisconnectNtrip() { throw StandInError.NotSupportedBy("InternetDisconnectNtrip"); }
        public void SetUserPositionForGGA(double latitude, double longitude, double height) { throw StandInError.NotSupportedBy("SetUserPositionForGGA"); }
        public void UseRoverPositionForGGA() { throw StandInError.NotSupportedBy("UseRoverPositionForGGA"); }
        public void SetUserIdentificationCode(string UserID) { throw StandInError.NotSupportedBy("SetUserIdentificationCode"); }
        public void StartRTX(bool xFill, double itrfEpoch, int tectonicPlate) { throw StandInError.NotSupportedBy("StartRTX"); }
        public void StopRTX() { throw StandInError.NotSupportedBy("StopRTX"); }
        public void ConfigureRTX(double itrfEpoch, int tectonicPlate) { throw StandInError.NotSupportedBy("ConfigureRTX"); }
        public void StartRTXInitialize(double latitude, double longitude, double heigth) { throw StandInError.NotSupportedBy("StartRTXInitialize"); }
        public void CompleteRTXInitialize() { throw StandInError.NotSupportedBy("CompleteRTXInitialize"); }
        public void GetRTXPlates(double latitude, double longitude, double height) { throw StandInError.NotSupportedBy("GetRTXPlates"); }
        public void GetRTXNeighborPlate(int indx, out bool inside, out int plate, out double distance) { throw StandInError.NotSupportedBy("GetRTXNeighborPlate"); }

        #endregion

        #region Logging and receiver files

        public void StartSession(double loggingInterval) { throw StandInError.NotSupportedBy("StartSession"); }
        public void StopSession(string sessionName) { throw StandInError.NotSupportedBy("StopSession"); }
        public void SuspendLogging() { throw StandInError.NotSupportedBy("SuspendLogging"); }
        public void ResumeLogging() { throw StandInError.NotSupportedBy("ResumeLogging"); }
        public void StaticLogging() { throw StandInError.NotSupportedBy("StaticLogging"); }
        public void RovingLogging() { throw StandInError.NotSupportedBy("RovingLogging"); }
        public void StartFastStatic() { throw StandInError.NotSupportedBy("StartFastStatic"); }
        public void StartFastStaticSession(double loggingInterval, int timeMeasSV4, int timeMeasSV5, int timeMeasSV6) { throw StandInError.NotSupportedBy("StartFastStaticSession"); }
        public void SaveFastStatic(string stationName, string code, double antennaHeight, sbyte measurementMethodIndex) { throw StandInError.NotSupportedBy("SaveFastStatic"); }
        public void CancelFastStatic(string stationName, string code, double antennaHeight, sbyte measurementMethodIndex) { throw StandInError.NotSupportedBy("CancelFastStatic"); }
        public void StartSingleStaticSession(PP_ScheduleType scheduleType, string sessionName, uint gpsStartTime, uint loggingTime, double loggingInterval, string stationName, string code, double antennaHeight, sbyte measurementMethodIndex) { throw StandInError.NotSupportedBy("StartSingleStaticSession"); }
        public void SetAntennaForLogging(double antennaHeight, sbyte measurementMethod) { throw StandInError.NotSupportedBy("SetAntennaForLogging"); }
        public void StartLoggingMonitor(string sessionName, int interval) { throw StandInError.NotSupportedBy("StartLoggingMonitor"); }
        public void StopLoggingMonitor() { throw StandInError.NotSupportedBy("StopLoggingMonitor"); }
        public void ReadNamedSession() { throw StandInError.NotSupportedBy("ReadNamedSession"); }
        public void DeleteNamedSession(string sessionName) { throw StandInError.NotSupportedBy("DeleteNamedSession"); }
        public void DeleteAllNamedSession() { throw StandInError.NotSupportedBy("DeleteAllNamedSession"); }
        public void ReadReceiverFileList() { throw StandInError.NotSupportedBy("ReadReceiverFileList"); }
        public void DeleteReceiverFile(string file) { throw StandInError.NotSupportedBy("DeleteReceiverFile"); }
        public void TransferReceiverFile(_IProgressReport Callback, string src, string destination, uint sizeOfTransferFile) { throw StandInError.NotSupportedBy("TransferReceiverFile"); }

        #endregion

        #region Receiver Bluetooth and sensor calibrations

        public string RxBtScan(_IProgressReport Callback) { throw StandInError.NotSupportedBy("RxBtScan"); }
        public void RxBtConnect(string address, string pin, _IProgressReport Callback) { throw StandInError.NotSupportedBy("RxBtConnect"); }
        public void RxBtReconnect() { throw StandInError.NotSupportedBy("RxBtReconnect"); }
        public void RxBtDisconnect() { throw StandInError.NotSupportedBy("RxBtDisconnect"); }
        public void TiltSensorCalibration(bool start, _IProgressReport Callback) { throw StandInError.NotSupportedBy("TiltSensorCalibration"); }
        public void MagnetometerSensor2dCalibration(_IProgressReport Callback) { throw StandInError.NotSupportedBy("MagnetometerSensor2dCalibration"); }
        public void MagnetometerSensor3dCalibration(_IProgressReport Callback) { throw StandInError.NotSupportedBy("MagnetometerSensor3dCalibration"); }

        #endregion
    }
}
