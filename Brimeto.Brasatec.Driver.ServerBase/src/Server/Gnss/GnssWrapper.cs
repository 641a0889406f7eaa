using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using EvreMex;

namespace Brimeto.Brasatec.Driver.ServerBase.Server.Gnss
{
	/// <summary>
	/// Class coordinating the access to the low level driver provided by EvreMex
	/// This class holds a reference to the GNSS interface of the driver loaded via the 
	/// method LoadDriver 
	/// </summary>
	internal class GnssWrapper : CarpoWrapper
	{
		/// <summary>
		/// Reusable result objects. Each event handler overwrites the same instance and passes it
		/// to the callback, so a callback that keeps the reference will see it change on the next
		/// update.
		/// </summary>
		GnssMeasurementResults m_MeasurementResults;
		GnssSVInfo m_GNSSSatellites;
		GnssRefStation m_ReferenceStation;
		GnssBatteryData m_Battery;
		GPSTiltData m_TiltData;
		string m_ModemResponse;
		GnssReceiverFile m_ReceiverFile;
		GnssSessionList m_SessionList;
		GnssDataLoggingInfo m_DataLoggingInfo;
		/// <summary>
		/// This is the antenna ID from the last successful SetAntennaType call. It is 0 until one
		/// is made and goes back to 0 on every driver load.
		/// </summary>
		int _antennaTypeLastSet;

        /// <summary>
        /// StopSession, StartLoggingMonitor and both static-session starts pass this name to the
        /// receiver.
        /// </summary>
        private string m_SessionName = "DEFAULT";
		/// <summary>
		/// This is signalled by GnssTiltDataUpdate and awaited by WaitForTiltUpdate. It
		/// auto-resets, so each signal releases one waiter.
		/// </summary>
		AutoResetEvent m_TiltEvent = new AutoResetEvent(false);
		/// <summary>
		/// This is signalled whenever a modem response arrives, after the text is stored in
		/// m_ModemResponse.
		/// </summary>
		AutoResetEvent m_ModemEvent = new AutoResetEvent(false);
		IGPSInterface m_GNSS = null;

		#region registered in LoadDriver()
		readonly GnssEventSink _eventSink = new GnssEventSink();
		#endregion

		#region created in OnConnected()
		IGnssCapabilities m_Capabilities;
		#endregion

		#region for event handling
		readonly GnssCallback m_BrimetoGNSSCallback = null;
		#endregion

		#region filled in OnConnected()
		private string _serialNumber;
		private string _deviceName;
		private string _firmware;
		private string _model;
		private int _receiverId;

		#endregion

		#region for setting tracking parameters
		public const double MASK_DEFAULT_MIN_ELEVATION = 10;
		public const double MASK_MINLIMIT_MIN_ELEVATION = 0;
		public const double MASK_MAXLIMIT_MIN_ELEVATION = 90;
		
		/// <summary>
		/// The default and the lower limit for the maximum PDOP are the same value, so the default
		/// is already the smallest allowed.
		/// </summary>
		public const double MASK_DEFAULT_MAX_PDOP = 2.55;
		public const double MASK_MINLIMIT_MAX_PDOP = 2.55;

		public const bool MASK_DEFAULT_TRACK_GLONASS = true;
		public const bool MASK_DEFAULT_TRACK_GALILEO = true;
		public const bool MASK_DEFAULT_TRACK_BEIDOU = true;
		public const bool MASK_DEFAULT_TRACK_QZSS = true;
		public const bool MASK_DEFAULT_TRACK_L5 = true;
		public const bool MASK_DEFAULT_TRACK_L2C = true;

		/// <summary>
		/// These start at the defaults and are combined with the device capabilities in
		/// GetLastTrackingParameters.
		/// </summary>
		private double _lastMaskMinElevation = MASK_DEFAULT_MIN_ELEVATION;
		private double _lastMaskMaxPDOP = MASK_DEFAULT_MAX_PDOP;
		private bool _lastMaskTrackGlonass = MASK_DEFAULT_TRACK_GLONASS;
		private bool _lastMaskTrackGalileo = MASK_DEFAULT_TRACK_GALILEO;
		private bool _lastMaskTrackBeiDou = MASK_DEFAULT_TRACK_BEIDOU;
		private bool _lastMaskTrackQZSS = MASK_DEFAULT_TRACK_QZSS;
		private bool _lastMaskTrackL5 = MASK_DEFAULT_TRACK_L5;
		private bool _lastMaskTrackL2C = MASK_DEFAULT_TRACK_L2C;
		#endregion

		/// <summary>
		/// Allocates the result holders once. The event handlers fill the same instances for the
		/// whole lifetime of the wrapper.
		/// </summary>
		public GnssWrapper(GnssCallback gnssCallback)
        {
            //have to take a more complex callback handler
            m_BrimetoGNSSCallback = gnssCallback;

            m_MeasurementResults = new GnssMeasurementResults();
            m_GNSSSatellites = new GnssSVInfo();
            m_ReferenceStation = new GnssRefStation();
            m_Battery = new GnssBatteryData();
            m_ReceiverFile = new GnssReceiverFile();
            m_SessionList = new GnssSessionList();
            m_DataLoggingInfo = new GnssDataLoggingInfo();

            _eventSink.GnssDataLoggingInfoUpdate += GnssDataLoggingInfoUpdate;
            _eventSink.GnssReceiverFileListUpdate += GnssReceiverFileListUpdate;
            _eventSink.GnssSessionListUpdate += GnssSessionListUpdate;
            _eventSink.GnssBatteryUpdate += GnssBatteryUpdate;
            _eventSink.GnssDataUpdate += GnssDataUpdate;
            _eventSink.GnssDatumRTCMGridResidualsUpdate += GnssDatumRTCMGridResidualsUpdate;
            _eventSink.GnssDatumRTCMParametersUpdate += GnssDatumRTCMParametersUpdate;
            _eventSink.GnssModemResponse += GnssModemResponse;
            _eventSink.GnssPacket += GnssPacket;
            _eventSink.GnssRefStationUpdate += GnssRefStationUpdate;
            _eventSink.GnssSatsUpdate += GnssSatsUpdate;
            _eventSink.GnssTiltUpdate += GnssTiltDataUpdate;
            _eventSink.GnssConnectionUpdate += GnssConnectionUpdate;
            _eventSink.NtripByteCount += NtripByteCount;

        }

		#region Capabilities

		public bool IsRtxOrXFillSupported()
		{
			return IsXFillSupported() || IsRtxSupported();
		}
		public bool IsXFillSupported()
		{
			return Capabilities.RTX_XFillSupported;
		}
		public bool IsRtxSupported()
		{
			return Capabilities.RTX_Supported;
		}

		public bool IsRtxViaInternalModemSupported()
		{
			return Capabilities.RTX_InternalModemSupported;
		}

		public bool IsRtxViaControllerInternetSupported()
		{
			return Capabilities.RTX_ControllerInternetSupported;
		}
		#endregion
		private void ResetValues()
		{
			_antennaTypeLastSet = 0;
		}

		protected override IGenericDevice LoadDriver(IConnectionInfo connectionInfo, string logFile, string logFilePath)
		{
			// Clears the remembered antenna type so that a value from an earlier connection does
			// not survive a reload.
			ResetValues();
			GnssConnectionInfo connectionInfoForGnss = (GnssConnectionInfo)connectionInfo;
			Guid iid = GetIGenericDeviceGuid();
			var driver = (IGenericDevice)DeviceManager.LoadGNSSByInterface(ref iid,
				GNSSType.gtGPS,
				connectionInfoForGnss.LinkLayer,
				connectionInfoForGnss.Port,
				connectionInfoForGnss.Baudrate,
				connectionInfoForGnss.Databits,
				connectionInfoForGnss.Parity,
				connectionInfoForGnss.Stopbits,
				connectionInfoForGnss.Wireless,
				logFile,
				logFilePath);
			// The interface is cast from the driver first and registered with the event sink
			// second, so events are only wired to the new instance.
			m_GNSS = (IGPSInterface)driver;
			_eventSink.Register(m_GNSS);
			return driver;
		}

		protected override void ReleaseDriver()
		{
			if (m_GNSS != null)
			{
				// Event sink unregistration comes before the COM object is released, so no event
				// arrives on a released interface.
				_eventSink.Unregister();
				ReleaseComObject(m_GNSS);
				m_GNSS = null;
			}
			// Capabilities are released and set to null here, so Capabilities throws
			// NotConnectedException until the next OnConnected.
			if (m_Capabilities != null)
			{
				ReleaseComObject(m_Capabilities);
				m_Capabilities = null;
			}
		}

		protected override void OnConnected()
		{
			// The sensor properties are read before the capabilities. If the firmware check fails,
			// m_Capabilities stays null and the capability queries report not connected.
			FetchSensorProperties();

			m_Capabilities = m_GNSS.GetGnssCapabilities();
		}

		public void AddEvents()
		{
			try
			{
				m_GNSS.StartInstrumentEvents(true);
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		public void DelEvents()
		{
			try
			{
				m_GNSS.StartInstrumentEvents(false);
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		/// <summary>
		/// Fills the protected sensor properties like serial number, device type name, FW, receiver id.
		/// </summary>
		private void FetchSensorProperties()
		{
			try
			{
				_serialNumber = m_GNSS.GetSerial();
				_deviceName = m_GNSS.GetDeviceName();
				string firmware = m_GNSS.GetFW();
				// The firmware text is cut at the first '-', and the part before it is parsed as a
				// Version. For example, "5.10-2" gives "5.10", which has major version 5.
				int indexseparator = firmware.IndexOf('-');
				_firmware = indexseparator >= 0 ? firmware.Substring(0, indexseparator) : firmware;
				var firmwareVersion = new Version(_firmware);
				// A major firmware version below 4 is rejected. This CarpoException is not a
				// COMException, so it passes through the catch below unchanged.
				if (firmwareVersion.Major < 4)
				{
					throw new CarpoException(CarpoErrorCodes.SurveyTools_E_NoLicense,
						"The Firmware Version must be at least 4.XX");
				}
				// Model and receiver ID are only read if the firmware check passes. If it fails
				// they keep their earlier values.
				_model = m_GNSS.GetType();
				_receiverId = m_GNSS.GetReceiverID();
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		/// <summary>
		/// Access the serial number of the GNSS device. 
		/// Must not be called before starting a connection 
		/// </summary>
		/// <returns>the serial number string</returns>
		public string GetSerial()
		{
			return _serialNumber;
		}

		/// <summary>
		/// Access the device name of the not-yet connected detected GNSS device. 
		/// </summary>
		/// <returns></returns>
		public string GetDeviceName()
		{
			return _deviceName;
		}
    

		/// <summary>
		/// Access the firmware version of the GNSS device. 
		/// </summary>
		/// <returns></returns>
		public string GetFirmware()
		{
			return _firmware;
		}

		/// <summary>
		/// Access the model of the GNSS. 
		/// </summary>
		/// <returns></returns>
		public string GetModel()
		{
			return _model;
		}

		public int GetReceiverId()
		{
			return _receiverId;
		}

		/// <summary>
		/// Use the GeoXR ReceiverId to tell if this the GeoXR part.
		/// Must not be called before starting a connection 
		/// </summary>
		/// <returns></returns>
		public bool IsGeoXR()
		{
			// _receiverId is only filled by FetchSensorProperties, so before a connection this
			// compares against 0.
			if (_receiverId == (int)GnssReceiverIDCode.GeoXR)
			{
				return true;
			}
			else
			{
				return false;
			}
		}


		/// <summary>
		/// Set the key code to unlock some options or enable some features
		/// </summary>
		/// <param name="key">the unlock key</param>
		public void SetOptionCode(string key)
		{
			try
			{
				m_GNSS.SetOptionKey(key);
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}



		public void SetPostionRate(GPSPositionRate positionRate)
		{
			try
			{
				m_GNSS.SetFastPositionRate(positionRate);
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		protected override void ResetInstrument()
		{
			try
			{
				m_GNSS.ResetReceiver();
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		protected override void PowerDown()
		{
			try
			{
				m_GNSS.PowerOff();
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		/// <summary>
		/// The connection-only gate for capability queries. It throws NotConnectedException until
		/// OnConnected has fetched the capabilities.
		/// </summary>
		public IGnssCapabilities Capabilities
		{
			get
			{
				if (m_Capabilities == null)
					throw new NotConnectedException();
				return m_Capabilities;
			}
		}

		public bool SupportsAnyCalibration()
		{
			return SupportCalibrate3DMagnetometer() ||
				   SupportCalibrateAccelerometerAndGyroscope() ||
				   SupportCalibrateMagnetometer();
		}

		/// <summary>
		/// use CalibrateAccelerometerAndGyroscope()
		/// </summary>
		/// <returns></returns>
		public bool SupportCalibrateAccelerometerAndGyroscope()
		{
			return m_Capabilities.Sensor_Bubble_Supported;
		}

		public void CalibrateAccelerometerAndGyroscope(Operation calibrationOperation)
		{
			try
			{
				// The first argument starts the calibration. Progress and completion are reported
				// through the callback bound to calibrationOperation.
				m_GNSS.TiltSensorCalibration(true, new GnssPogressCallback(this, calibrationOperation));
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}
		/// <summary>
		/// use Calibrate3DMagnetometer()
		/// </summary>
		/// <returns></returns>
		public bool SupportCalibrate3DMagnetometer()
		{
			return m_Capabilities.Sensor_TiltCompPosition_Supported;
		}

		public void Calibrate3DMagnetometer(Operation calibrationOperation)
		{
			try
			{
				m_GNSS.MagnetometerSensor3dCalibration(new GnssPogressCallback(this, calibrationOperation));
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		/// <summary>
		/// not to confuse with SupportCalibrate3DMagnetometer()
		/// </summary>
		/// <returns></returns>
		public bool SupportCalibrateMagnetometer()
		{
			return m_Capabilities.Sensor_TiltCompPosition_Supported;
		}

		public void CalibrateMagnetometer(Operation calibrationOperation)
		{
			try
			{
				m_GNSS.MagnetometerSensor2dCalibration(new GnssPogressCallback(this, calibrationOperation));
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}
		public void SetFieldCalibrationMaxAge(int maxAgeLimit)
		{
			try
			{
				m_GNSS.SetSensorCalibrationMaxAge(maxAgeLimit);
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		/// <summary>
		/// calibrationTime is in seconds since the GPS epoch of 1980-01-06.
		/// </summary>
		public void GetCalibrationAge(out int maxAgeLimit, out DateTime currentAge)
		{
			try
			{
				GPSSensorStatus accStatus, magStatus;
				double calibrationTime;
				m_GNSS.GetSensorStatus(out maxAgeLimit, out calibrationTime, out accStatus, out magStatus);
				// A positive time is added to the GPS epoch. For example, 86400 gives 1980-01-07
				// 00:00. Zero or a negative value gives DateTime.MinValue, meaning no calibration
				// time is known.
				currentAge = calibrationTime > 0
								 ? new DateTime(1980, 1, 6, 0, 0, 0).AddSeconds(calibrationTime)
								 : DateTime.MinValue;
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		/// <summary>
		/// get the last received tilt data
		/// </summary>
		/// <returns></returns>
		public GPSTiltData GetLastTiltData()
		{
			return m_TiltData;
		}

		/// <summary>
		/// Resetting first discards any signal that arrived earlier, so only a tilt update after
		/// this call counts. Returns false if none arrives within 3000 ms.
		/// </summary>
		public bool WaitForTiltUpdate()
		{
			m_TiltEvent.Reset();

			return (m_TiltEvent.WaitOne(3000, false));
		}

		public bool SupportSystemCompensatedPosition()
		{
			return m_Capabilities.Sensor_TiltCompPosition_Supported;
		}

		public void GetCompensatedPositionState(out GPSSensorStatus AccellerometerStatus,
												out GPSSensorStatus MagnetometerStatus)
		{
			try
			{
				int calibrationMaxAge;
				double calibrationTime;
				m_GNSS.GetSensorStatus(out calibrationMaxAge,
									   out calibrationTime,
									   out AccellerometerStatus,
									   out MagnetometerStatus);
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		public void SetSystemCompensatedPosition(bool bStart, double reducedAntennaHeight)
		{
			try
			{
				m_GNSS.TiltCompPosition(bStart, reducedAntennaHeight);
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		public bool SupportInternalAntenna()
		{
			try
			{
				// Any internal antenna type greater than 0 means an internal antenna is present.
				return m_GNSS.GetInternalAntennaType() > 0;
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		public bool SupportExternalAntenna()
		{
			try
			{
				// GeoXR always reports external antenna support, whatever internal antenna type it
				// returns.
				if (IsGeoXR())
				{
					return true;
				}
				// Otherwise an external antenna is supported only when the internal antenna type
				// is 0.
				return (m_GNSS.GetInternalAntennaType() == 0);
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		public int GetInternalAntennaType()
		{
			try
			{
				return m_GNSS.GetInternalAntennaType();
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}

		}
		/// <summary>
		/// For breakeven point to GetCurrentAntennaType()
		/// There is no direct support for that on old controllers.
		/// </summary>
		/// <returns></returns>
		public int GetAntennaTypeLastSet()
		{
			return _antennaTypeLastSet;
		}

		public void SetAntennaType(int NewAntennaID)
		{
			try
			{
				m_GNSS.SetAntennaType(NewAntennaID);
				// This is recorded only after the driver call returns without an exception, so a
				// failed call leaves the previous value in place.
				_antennaTypeLastSet = NewAntennaID;
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		public string GetAntennaSerialNumber()
		{
			try
			{
				return m_GNSS.GetAntennaSerialNumber();
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		public void SetAntennaSerialNumber(string serialNumber)
		{
			try
			{
				m_GNSS.SetAntennaSerialNumber(serialNumber);
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}


		/// <summary>
		/// Returns the cached mask values without asking the receiver. Each constellation or signal
		/// flag is also cleared when the device lacks that capability, so this needs a connection.
		/// </summary>
		public void GetLastTrackingParameters(out double minElevation,
				out double maxPDOP,
				out bool trackGlonass,
				out bool trackGalileo,
				out bool trackBeiDou,
				out bool trackQZSS,
				out bool trackL5,
				out bool trackL2C)
		{
			minElevation = _lastMaskMinElevation;
			maxPDOP = _lastMaskMaxPDOP;
			// For example, if GLONASS tracking is cached as true but the device does not support
			// GLONASS, false is returned.
			trackGlonass = _lastMaskTrackGlonass && Capabilities.Tracking_GlonassSupported;
			trackGalileo = _lastMaskTrackGalileo && Capabilities.Tracking_GalileoSupported;
			trackBeiDou = _lastMaskTrackBeiDou && Capabilities.Tracking_BeiDouSupported;
			trackQZSS = _lastMaskTrackQZSS && Capabilities.Tracking_QZSSSupported;
			trackL5 = _lastMaskTrackL5 && Capabilities.Tracking_L5SignalSupported;
			trackL2C = _lastMaskTrackL2C && Capabilities.Tracking_L2CSignalSupported;
		}

		public void GetTrackingParameters(out double minElevation,
				out double maxPDOP,
				out bool trackGlonass,
				out bool trackGalileo,
				out bool trackBeiDou,
				out bool trackQZSS,
				out bool trackL5,
				out bool trackL2C)
		{
			try
			{
				// The driver's reserved output is read and then discarded.
				bool reserved;
				m_GNSS.GetTrackingParameters(out minElevation, out maxPDOP, out reserved, out trackGlonass, out trackGalileo, out trackBeiDou, out trackQZSS, out trackL5, out trackL2C);
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		public void SetTrackingParameters(double minElevation,
			double maxPDOP,
			bool trackGlonass,
			bool trackGalileo,
			bool trackBeiDou,
			bool trackQZSS,
			bool trackL5,
			bool trackL2C)
		{
			try
			{
				// must pass true as ReServed. 
				m_GNSS.SetTrackingParameters(minElevation, maxPDOP, true, trackGlonass, trackGalileo, trackBeiDou, trackQZSS, trackL5, trackL2C);
				// Kept as the last mask, which GetLastTrackingParameters and the mask parameters read.
				_lastMaskMinElevation = minElevation;
				_lastMaskMaxPDOP = maxPDOP;
				_lastMaskTrackGlonass = trackGlonass;
				_lastMaskTrackGalileo = trackGalileo;
				_lastMaskTrackBeiDou = trackBeiDou;
				_lastMaskTrackQZSS = trackQZSS;
				_lastMaskTrackL5 = trackL5;
				_lastMaskTrackL2C = trackL2C;
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}


		/// <summary>
		/// Enables or disables a satellite vehicle
		/// </summary>
		/// <param name="SatelliteNumber">The SV number.</param>
		/// <param name="SatelliteSystem">The satellite system.</param>
		/// <param name="On">True to enabled, False to disable</param>
		public void EnableSV(int SatelliteNumber, SatelliteSystem SatelliteSystem, bool On)
		{
			try
			{
				m_GNSS.EnableSV(SatelliteNumber, SatelliteSystem, On);
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}


		public void InitRtxPosition(double latitude, double longitude, double heigth)
		{
			try
			{
				m_GNSS.StartRTXInitialize(latitude, longitude, heigth);
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		public void InitRtxCompletion()
		{
			try
			{
				m_GNSS.CompleteRTXInitialize();
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		/// <summary>
		/// Starts RTX with the given ITRF epoch and tectonic plate
		/// </summary>
		/// <param name="itrfEpoch"></param>
		/// <param name="tectonicPlate"></param>
		public void StartRTX(double itrfEpoch, int tectonicPlate)
		{
			try
			{
				// false selects RTX rather than xFill. StartXFill passes true with zero epoch and
				// plate.
				m_GNSS.StartRTX(false, itrfEpoch, tectonicPlate);
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		public void StartRTXOverIP(double itrfEpoch, int tectonicPlate)
		{
			try
			{

				// Over IP, the epoch and plate are only configured and no RTX start is issued
				// here.
				m_GNSS.ConfigureRTX(itrfEpoch, tectonicPlate);
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}


		public void StartXFill()
		{
			try
			{
				m_GNSS.StartRTX(true, 0, 0);
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		public void StopRTXAndXFill()
		{
			try
			{
				m_GNSS.StopRTX();
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		public void StopRTK()
		{
			try
			{
				// no need to reset previous settings	;
				m_GNSS.StopRTK();
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}

		}
		public void EnableSBAS(bool On)
		{
			try
			{
				m_GNSS.EnableWAAS(On);
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		/// <summary>
		/// This overload uses fixed serial settings: 38400 baud, 8 data bits, 1 stop bit, no parity
		/// and no flow control.
		/// </summary>
		public void StartRTKRover(RTKFormat DataType, short StationID, int port, bool directCom)
		{
			try
			{
				// have 38400 baud with 8 data bits 1 stop bit no parity
				m_GNSS.StartRTKRover(port,
									 38400, //= default baudrate
									 8, //datatbits
									 1, //stopbits
									 GPSParity.gpNoParity, //parity
									 GPSFlowCtrl.gpNoFlowCtrl,
									 directCom ? 1 : 0, //trimtalk
									 string.Empty, // Name of Serial Port for Direct Com Mode. Must be empty.
									 DataType,
									 StationID);
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		public void StartRTKBase(RTKFormat DataType,
					short StationID,
					int port,
					bool directCom,
					double latitude,
					double longitude,
					double height,
					double antennaHeight,
					string name,
					string code)
		{
			// The pending value is passed to the driver as false.
			bool pending = false;

			try
			{
				m_GNSS.StartRTKBase(port,
									38400, //= default baudrate
									8, //datatbits
									1, //stopbits
									GPSParity.gpNoParity, //parity
									GPSFlowCtrl.gpNoFlowCtrl,
									directCom ? 1 : 0, //trimtalk no needed
									string.Empty, // Name of Serial Port. Must be empty.
									latitude,
									longitude,
									height,
									antennaHeight,
									DataType,
									StationID,
									name,
									code,
									pending);
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}

		}
     

		public void StartRTKRover(RTKFormat DataType, short StationID, int port, int baudRate, int dataBits, int stopBits, GPSParity parity, bool directCom)
		{
			try
			{
				m_GNSS.StartRTKRover(port,
									 baudRate,
									 dataBits, //datatbits
									 stopBits, //stopbits
									 parity, //parity
									 GPSFlowCtrl.gpNoFlowCtrl,
									 directCom ? 1 : 0, //trimtalk
									 string.Empty, // Name of Serial Port for Direct Com Mode. Must be empty.
									 DataType,
									 StationID);
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		public void StartRTKBase(RTKFormat DataType,
				short StationID,
				int port,
				int baudRate,
				int dataBits,
				int stopBits,
				GPSParity parity,
				bool directCom,
				double latitude,
				double longitude,
				double height,
				double antennaHeight,
				string name,
				string code)
		{
			bool pending = false;

			try
			{
				m_GNSS.StartRTKBase(port,
									baudRate,
									dataBits, //datatbits
									stopBits, //stopbits
									parity, //parity
									GPSFlowCtrl.gpNoFlowCtrl,
									directCom ? 1 : 0, //trimtalk no needed
									string.Empty, // Name of Serial Port. Must be empty.
									latitude,
									longitude,
									height,
									antennaHeight,
									DataType,
									StationID,
									name,
									code,
									pending);
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}

		}
		/// <summary>
		/// needs the progress report, but could work with a null reference object as well
		/// </summary>
		/// <param name="progressReport"></param>
		/// <returns>the channels in a comma-seperated string. Baud separated by hash/pound sign? </returns>
		public string ScanForInternalRadioChannels(_IProgressReport progressReport)
		{
			try
			{
				// The port is the device's internal radio port value taken from the capabilities,
				// not a caller choice.
				return m_GNSS.RadioScan(Capabilities.DLink_InternalRadioPortSupported, //port: pass 0 to use internal or GeoXR
											38400,  //inconnecting baudrate not relevant for internal
											8, //databits
											1, //stopbits
											GPSParity.gpNoParity,
											GPSFlowCtrl.gpNoFlowCtrl,
											0,//trimtalk
											progressReport);
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		/// <summary>
		/// needs the progress report, but could work with a null reference object as well
		/// </summary>
		/// <param name="progressReport"></param>
		/// <param name="port"></param>
		/// <param name="baudRate"></param>
		/// <param name="dataBits"></param>
		/// <param name="stopBits"></param>
		/// <param name="parity"></param>
		/// <returns>the channels in a comma-seperated string. Baud separated by hash/pound sign? </returns>
		public string ScanForExternalRadioChannels(_IProgressReport progressReport,
										int port,
										int baudRate,
										int dataBits,
										int stopBits,
										GPSParity parity)
		{
			try
			{
				return m_GNSS.RadioScan(port,
											baudRate,
											dataBits, //databits
											stopBits, //stopbits
											parity,
											GPSFlowCtrl.gpNoFlowCtrl,
											0,//trimtalk
											progressReport);
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		public void SetInternalRadioChannel(int channel)
		{
			try
			{
				m_GNSS.RadioConfig(Capabilities.DLink_InternalRadioPortSupported, //explicit: port 0 to use internal or GeoXR
									38400,  //inconnecting baudrate not relevant for internal
									8, //databits
									1, //stopbits
									GPSParity.gpNoParity,
									GPSFlowCtrl.gpNoFlowCtrl,
									0,//trimtalk
									channel);
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		public void SetExternalRadioChannel(int port,
									  int baudRate,
									  int dataBits,
									  int stopBits,
									  GPSParity parity,
									  int channel)
		{
			try
			{
				m_GNSS.RadioConfig(port,
									baudRate,
									dataBits, //databits
									stopBits, //stopbits
									parity,
									GPSFlowCtrl.gpNoFlowCtrl,
									0,//trimtalk
									channel);
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		/// <summary>
		/// Clears any earlier cancel request so that a previous cancel does not immediately abort
		/// this scan.
		/// </summary>
		public string ScanBTDevices()
		{
			//Reset IsCanceled in ProgressReporter
			ResetCancel();

			string result;
			try
			{
				// The progress callback has no Operation, so only cancellation and progress reach
				// this wrapper.
				result = m_GNSS.RxBtScan(new GnssPogressCallback(this, null));
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
			return result;
		}

		public void ConnectViaBluetoothToModem(string address, string pin)
		{

			//Reset IsCanceled in ProgressReporter
			ResetCancel();

			try
			{
				m_GNSS.RxBtConnect(address, pin, new GnssPogressCallback(this, null));
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		public void ReConnectViaBluetoothToModem()
		{
			try
			{
			  m_GNSS.RxBtReconnect();
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}
		
		public void DisConnectViaBluetoothToModem()
		{
			try
			{
				m_GNSS.RxBtDisconnect();
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		public void ModemConnection(bool connect)
		{
			try
			{
			  m_GNSS.MakeModemConnection(connect);
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		public void GSMDialInInternal(string pin, string init, string dial, string dialInNumber, Operation rtkOperation)
		{
			try
			{
				m_GNSS.GSMInternalDialin(pin, init, dial, dialInNumber, new GnssPogressCallback(this, rtkOperation));
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		public void GSMHangUpInternal(Operation operation)
		{
			try
			{
				m_GNSS.GSMInternalHangup(new GnssPogressCallback(this, operation));
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		public void GSMDialInExternal(string pin, string init, string dial, string dialInNumber, string hangUp, Operation rtkOperation)
		{
			try
			{
				// The external modem link is opened before dialling. The dial-in runs on that open
				// connection.
				m_GNSS.MakeModemConnection(true);
				m_GNSS.GSMExternalDialin(pin, init, dial, dialInNumber, hangUp, new GnssPogressCallback(this, rtkOperation));
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		public void GSMHangUpExternal(string hangUpCommand, Operation operation)
		{
			try
			{
				// Hang-up comes first and the modem link is closed afterwards. If hang-up throws,
				// the close is skipped.
				m_GNSS.GSMExternalHangup(new GnssPogressCallback(this, operation), hangUpCommand);
				m_GNSS.MakeModemConnection(false);
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		#region Access to measured data
		public GnssMeasurementResults GetLastMeasurementResults()
		{
			return m_MeasurementResults;
		}
		#endregion


		#region NTrip

		public string GetInternetNtripSourceTable(string CasterURL, string ProxyServerURL)
		{
			try
			{
				string sourceTable = m_GNSS.InternetNtripSourceTable(CasterURL, ProxyServerURL);
				return sourceTable;
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		public void ConnectViaInternetToNTRIP(
			string MountPoint,
			string Network,
			string Caster,
			string Password,
			string ProxyServer)
		{
			try
			{
				m_GNSS.InternetConnectNtrip(MountPoint, Network, Caster, Password, ProxyServer);
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		public void DisConnectViaInternetToNTRIP()
		{
			try
			{
				m_GNSS.InternetDisconnectNtrip();
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		/// <summary>
		/// Clears the cancel state before the request so a stale cancel does not stop the download.
		/// </summary>
		public string GetViaGprsNtripSourceTable(string CasterURL)
		{
			//Reset IsCanceled in ProgressReporter
			ResetCancel();

			try
			{
				string sourceTable = m_GNSS.GPRSNtripSourceTable(CasterURL, new GnssPogressCallback(this, null));
				return sourceTable;
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		/// <summary>
		/// used to be extractNtripReceiversFromString
		/// Source table handling
		/// 
		/// Take a string that contains the Ntrip Source Table
		/// Extract the NTRIP receivers 
		/// Each receiver has 
		/// NTRIP,Identifier,Format,Details,NetworkName,Loosecoupled,deg
		/// </summary>
		/// <param name="sourceTableString">Source Table in a single string</param>
		/// <returns>Return empty list if no NTrip Receivers were found.</returns>
		public IEnumerable<string[]> ExtractSourceTableFromString(string sourceTableString)
		{
			// Splits on each newline character separately, so CRLF text gives empty entries. These
			// are skipped because they do not start with "STR;".
			string[] lines = sourceTableString.Split(Environment.NewLine.ToCharArray());
			// The method is an iterator. Splitting and any exception on a null string happen only
			// when the result is enumerated.
			foreach (string lineString in lines)
				if (lineString.StartsWith("STR;"))
					yield return lineString.Substring(4).Split(';');
		}

		public void ConnectViaGprsToNTRIP(string CasterURL, string Credentials, string MountPoint, Operation rtkOperation)
		{
			try
			{
				m_GNSS.GPRSStartNtripStream(CasterURL, Credentials, MountPoint, new GnssPogressCallback(this, rtkOperation));
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		public void DisConnectViaGprsToNTRIP()
		{
			try
			{
				m_GNSS.GPRSStopNtripStream();
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		/// <summary>
		/// Only clears the cancel state. No command is sent to the receiver.
		/// </summary>
		public void ResetRTKConnection()
		{
			ResetCancel();
		}
		#endregion

		#region GPRS InternetConnect

		public void ConnectViaGprs(string PIN, string APN, string GPRSUserName, string GPRSPassword, string DNS, Operation rtkOperation)
		{
			try
			{
				m_GNSS.GPRSConnect(PIN, APN, GPRSUserName, GPRSPassword, DNS, new GnssPogressCallback(this, rtkOperation));
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}
		public void DisConnectViaGprs()
		{
			try
			{
				m_GNSS.GPRSDisconnect(new GnssPogressCallback(this, null));
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}
		#endregion

		/// <summary>
		/// In case some strange exception occurrs during rover-RTK start-up (probably due to a bug in the receiver's Ack response).
		/// This methods calls this method to demand a complete restart of the rover-RTK work-flow.
		/// </summary>
		public bool SupportResetRTKInitialization()
		{
			// Always true, so callers may always fall back to ResetRTKInitialization.
			return true;
		}

		public void ResetRTKInitialization()
		{
			try
			{
				m_GNSS.Uninitialize();
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		public void InitialiseRTKBase(double latitude, double longitude, double height)
		{
			try
			{
				m_GNSS.Initialize(latitude, longitude, height);
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		public void UseRoverPositionForGGA()
		{
			try
			{
				m_GNSS.UseRoverPositionForGGA();
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		public void SetUserPositionForGGA(double latitude, double longitude, double height)
		{
			try
			{
				m_GNSS.SetUserPositionForGGA(latitude, longitude, height);
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		/// <summary>
		/// Informs the GNSS rover and base they are no longer moving so that they can undertake initialisation for RTK processing
		/// </summary>
		/// <param name="GoStatic"></param>
		public void SetRTKMotionState(bool GoStatic)
		{
			try
			{
				m_GNSS.SetRTKMotionState(GoStatic);
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		/// <summary>
		/// Set the User-ID code (to be included with RTCM 3.0 messages for direct networking)
		/// </summary>
		/// <param name="UserID"></param>
		public void SetUserIdentificationCode(string UserID)
		{
			try
			{
				m_GNSS.SetUserIdentificationCode(UserID);
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		#region Events Handlers
		void GnssDatumRTCMParametersUpdate(ref DatumRTCMParameters data)
		{
			if (m_BrimetoGNSSCallback != null)
				m_BrimetoGNSSCallback.HandleDatumRTCMParameters(data);
		}

		void GnssDatumRTCMGridResidualsUpdate(ref DatumRTCMGridResiduals data)
		{
			if (m_BrimetoGNSSCallback != null)
				m_BrimetoGNSSCallback.HandleDatumRTCMGridResiduals(data);
		}

		/// <summary>
		/// The data is stored before the event is set, so a thread released by WaitForTiltUpdate
		/// reads the new tilt values.
		/// </summary>
		void GnssTiltDataUpdate(ref GPSTiltData data)
		{
			m_TiltData = data;
			m_TiltEvent.Set();

			if (m_BrimetoGNSSCallback != null)
				m_BrimetoGNSSCallback.HandleTiltData(data.Status, data.TiltX, data.TiltY, data.Tilt);
		}

		/// <summary>
		/// Runs on the driver's event delivery. The shared results object is filled field by field,
		/// so a reader on another thread can see a partly updated set.
		/// </summary>
		void GnssDataUpdate(ref GPSUpdate Data)
		{
			// Updates with Available equal to 0 are dropped, so the last usable fix and its
			// callback stay unchanged.
			if (Data.Available == 0)
				return;

			m_MeasurementResults.Available = Data.Available;
			m_MeasurementResults.CorrectionAge = Data.CorrectionAge;
			m_MeasurementResults.Epochs = Data.Epochs;
			m_MeasurementResults.HPrecision = Data.HPrecision;
			m_MeasurementResults.InitNumber = Data.InitNumber;
			// LLH is indexed as latitude, longitude, height, and the APC and ground arrays below
			// use the same order.
			m_MeasurementResults.Latitude = Data.LLH[0];
			m_MeasurementResults.Longitude = Data.LLH[1];
			m_MeasurementResults.Height = Data.LLH[2];
			m_MeasurementResults.NSats = Data.NSats;
			m_MeasurementResults.HDOP = Data.HDOP;
			m_MeasurementResults.VDOP = Data.VDOP;
			m_MeasurementResults.PDOP = Data.PDOP;
			m_MeasurementResults.RMS = Data.RMS;
			m_MeasurementResults.GDOP = Data.GDOP;
			m_MeasurementResults.SolutionType = Data.SolutionType;
			m_MeasurementResults.GPSTime = Data.GPSTime;
			m_MeasurementResults.VPrecision = Data.VPrecision;
			// The device flags are integers, and only a value of exactly 1 counts as true.
			m_MeasurementResults.XFillRdy = (Data.xFillReady == 1);
			m_MeasurementResults.RtkStatus = Data.rtkStatus;
			m_MeasurementResults.ItrfEpoch = Data.ItrfEpoch;
			m_MeasurementResults.TectonicPlate = Data.TectonicPlate;

			m_MeasurementResults.TiltCompensationActive = (Data.TiltCompPos.Valid == 1);
			m_MeasurementResults.Pitch = Data.TiltCompPos.Pitch;
			m_MeasurementResults.Roll = Data.TiltCompPos.Roll;
			m_MeasurementResults.Yaw = Data.TiltCompPos.Yaw;
			m_MeasurementResults.PitchPrecision = Data.TiltCompPos.PitchStdDeviation;
			m_MeasurementResults.RollPrecision = Data.TiltCompPos.RollStdDeviation;
			m_MeasurementResults.YawPrecision = Data.TiltCompPos.YawStdDeviation;
			m_MeasurementResults.ApcLat = Data.TiltCompPos.ApcLLH[0];
			m_MeasurementResults.ApcLong = Data.TiltCompPos.ApcLLH[1];
			m_MeasurementResults.ApcHeight = Data.TiltCompPos.ApcLLH[2];
			m_MeasurementResults.MagneticDirectionDisturbance = Data.TiltCompPos.MagneticDirectionDisturbance;
			m_MeasurementResults.MagneticStrengthDisturbance = Data.TiltCompPos.MagneticStrengthDisturbance;
			m_MeasurementResults.TiltTime = Data.TiltCompPos.GPSTime;
			m_MeasurementResults.GroundLat = Data.TiltCompPos.GroundLLH[0];
			m_MeasurementResults.GroundLong = Data.TiltCompPos.GroundLLH[1];
			m_MeasurementResults.GroundHeight = Data.TiltCompPos.GroundLLH[2];
			m_MeasurementResults.GroundHPrecision = Data.TiltCompPos.HGroundPrecision;
			m_MeasurementResults.GroundVPrecision = Data.TiltCompPos.VGroundPrecision;

			m_MeasurementResults.VelocityDataActive = (Data.VelocityData.Valid == 1);
			m_MeasurementResults.VelocityHeading = Data.VelocityData.Heading;
			m_MeasurementResults.VelocityHorizontal = Data.VelocityData.Horizontal;
			m_MeasurementResults.VelocityVertical = Data.VelocityData.Vertical;

			if (m_BrimetoGNSSCallback != null)
				m_BrimetoGNSSCallback.HandlePosition(m_MeasurementResults);
		}

		void GnssSatsUpdate(ref GPSSatellites Data)
		{
			// The count comes from the update, and the Info array is rebuilt at that size each
			// time. With 0 satellites it becomes an empty array.
			m_GNSSSatellites.NumberOfSVs = Data.NumberOfSVs;
			m_GNSSSatellites.Info = new GnssSVDetails[m_GNSSSatellites.NumberOfSVs];
			for (int i = 0; i < m_GNSSSatellites.NumberOfSVs; ++i)
			{
				var info = new GnssSVDetails
					{
						Azimuth = Data.Details[i].Azimuth,
						Elevation = Data.Details[i].Elevation,
						InUse = Data.Details[i].InUse,
						SNR1 = Data.Details[i].SNR1,
						SNR2 = Data.Details[i].SNR2,
						SVNumber = Data.Details[i].SVNumber,
						SVSystem = Data.Details[i].SVSystem,
						SNR5 = Data.Details[i].SNR5,
						SNR2C = Data.Details[i].SNR2C
					};
				m_GNSSSatellites.Info[i] = info;
			}

			if (m_BrimetoGNSSCallback != null)
				m_BrimetoGNSSCallback.HandleSatellites(m_GNSSSatellites);
		}

		void GnssBatteryUpdate(ref GPSBatteryData Data)
		{
			// Any power source other than the internal battery reports BatteryInternal as false.
			bool internalBattery = (Data.PowerSource == PowerSourceInstrument.psInternalBattery);
			m_Battery.BatteryInternal = internalBattery;
			m_Battery.PercentRemaining = Data.PercentRemaining;
			// Nonzero means OK here, unlike the flags compared with 1 elsewhere.
			m_Battery.RoverBatteryOk = (Data.RoverBatteryOk != 0);
			m_Battery.PercentRemainingBase = Data.PercentRemainingBase;
			m_Battery.BaseBatteryOk = (Data.BaseBatteryOk != 0);

			if (m_BrimetoGNSSCallback != null)
				m_BrimetoGNSSCallback.HandleBattery(m_Battery);
		}

		void GnssRefStationUpdate(ref GPSRefStation Data)
		{
			m_ReferenceStation.BaseAntennaHeight = Data.BaseAntennaHeight;
			m_ReferenceStation.BaseAntennaHeight = Data.BaseAntennaHeight;
			m_ReferenceStation.Latitude = Data.BaseAntennaLLH[0];
			m_ReferenceStation.Longitude = Data.BaseAntennaLLH[1];
			m_ReferenceStation.Height = Data.BaseAntennaLLH[2];
			m_ReferenceStation.BaseAntennaID = Data.AntennaID;
			// Only the first BaseNameLength bytes are decoded as ASCII. The rest of the fixed
			// buffer is ignored.
			m_ReferenceStation.BaseName = new ASCIIEncoding().GetString(Data.BaseName, 0, Data.BaseNameLength);
			m_ReferenceStation.BaseCode = new ASCIIEncoding().GetString(Data.BaseCode, 0, Data.BaseCodeLength);
			m_ReferenceStation.RefStationID = Data.RefStationID;

			if (m_BrimetoGNSSCallback != null)
				m_BrimetoGNSSCallback.HandleReferenceStation(m_ReferenceStation);
		}

		void GnssModemResponse(ref string Data)
		{
			System.Console.WriteLine("Received:" + Data);
			m_ModemResponse = Data;
			m_ModemEvent.Set();
		}

		void GnssPacket(int DriverNumber)
		{
		}

		void GnssConnectionUpdate(COMError connectionError)
		{
			m_BrimetoGNSSCallback.HandleConnection(connectionError);
		}

		void GnssReceiverFileListUpdate(ref GPSReceiverFileList Data)
		{
			// Only FileLength entries are turned into text.
			m_ReceiverFile.File = ConvertSbyteArrayToString(Data.File, Data.FileLength);
			m_ReceiverFile.Created = Data.Created;
			m_ReceiverFile.Size = Data.Size;
			// Last marks the final entry of a file list, which arrives one file per event.
			m_ReceiverFile.Last = (Data.Last == 1);
			m_BrimetoGNSSCallback.HandleReceiverFileListUpdate(m_ReceiverFile);

		}

		void GnssSessionListUpdate(ref GPSSessionList Data)
		{
			m_SessionList.ScheduleType = Data.ScheduleType;
			m_SessionList.SessionName = ConvertSbyteArrayToString(Data.SessionName, Data.NameLength);
			m_SessionList.StartLoggingGPSTime = Data.StartLoggingGPSTime;
			m_SessionList.LoggingTime = Data.LoggingTime;
			m_SessionList.LoggingInterval = Data.LoggingInterval;
			m_SessionList.Active = (Data.Active == 1);
			// Last marks the final entry of a session list delivered one session per event.
			m_SessionList.Last = (Data.Last == 1);
			m_BrimetoGNSSCallback.HandleReceiverSessionListUpdate(m_SessionList);

		}

		void GnssDataLoggingInfoUpdate(ref GPSDataLoggingInfo Data)
		{
			m_DataLoggingInfo.GnssTime = Data.GPSTime;
			m_DataLoggingInfo.CurrentFile = ConvertSbyteArrayToString(Data.CurrentFile, Data.FileLength);
			m_DataLoggingInfo.StartLoggingGPSTime = Data.StartLoggingGPSTime;
			m_DataLoggingInfo.LoggingTime = Data.LoggingTime;
			m_DataLoggingInfo.LoggingTimeSV4 = Data.LoggingTimeSV4;
			m_DataLoggingInfo.LoggingTimeSV5 = Data.LoggingTimeSV5;
			m_DataLoggingInfo.LoggingTimeSV6 = Data.LoggingTimeSV6;
			m_DataLoggingInfo.TimeToGo = Data.TimeToGo;
			m_DataLoggingInfo.FreeMem = Data.FreeMem;
			m_DataLoggingInfo.SurveyMode = Data.SurveyMode;
			m_DataLoggingInfo.SurveyType = Data.SurveyType;
			m_DataLoggingInfo.Session = Data.Session;
			m_DataLoggingInfo.Dynamics = Data.Dynamics;
			m_DataLoggingInfo.LoggingActive = Data.LoggingActive;
			m_BrimetoGNSSCallback.HandleDataLoggingInfoUpdate(m_DataLoggingInfo);
		}

		void NtripByteCount(int byteCount)
		{
			m_BrimetoGNSSCallback.HandleNtripByteCount(byteCount);
        }

		/// <summary>
		/// Each of the first length entries becomes one char. With length 0 the result is an empty
		/// string.
		/// </summary>
		static string ConvertSbyteArrayToString(sbyte[] array, int length)
		{
			String str = "";
			for (int i = 0; i < length; i++)
				str = str + Convert.ToChar(array[i]);
			return str;
		}

		#endregion



		#region Logging

		/// <summary>
		/// use to set a session named differently than "DEFAULT"
		/// </summary>
		public string SessionName
		{
			get
			{
				return m_SessionName;
			}
			set
			{
				m_SessionName = value;
			}
		}

		public void StartSession(double loggingInterval)
		{
			try
			{
				m_GNSS.StartSession(loggingInterval);
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}


		public void StartFastStaticSession(double loggingInterval, uint timeMeasSV4, uint timeMeasSV5, uint timeMeasSV6)
		{
			try
			{
				// Each uint is cast to int without a check, so values above int.MaxValue become
				// negative.
				m_GNSS.StartFastStaticSession(loggingInterval, (int)timeMeasSV4, (int)timeMeasSV5, (int)timeMeasSV6);
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		public void StopSession()
		{
			try
			{
				// Stops the session named by SessionName, which defaults to "DEFAULT".
				m_GNSS.StopSession(m_SessionName);
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		public void SuspendLogging()
		{
			try
			{
				m_GNSS.SuspendLogging();
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		public void ResumeLogging()
		{
			try
			{
				m_GNSS.ResumeLogging();
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		//FastStatic
		public void StartFastStatic()
		{
			try
			{
				m_GNSS.StartFastStatic();
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		public void SaveFastStatic(string stationName, string code, double antennaHeight, sbyte measurementMethodIndex)
		{
			try
			{
				m_GNSS.SaveFastStatic(stationName, code, antennaHeight, measurementMethodIndex);
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		public void CancelFastStatic(string stationName, string code, double antennaHeight, sbyte measurementMethodIndex)
		{
			try
			{
				m_GNSS.CancelFastStatic(stationName, code, antennaHeight, measurementMethodIndex);
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		public void StartSingleStaticSession(uint gpsStartTime,
			uint loggingTime,
			double loggingInterval,
			string stationName,
			string code,
			double antennaHeight,
			sbyte measurementMethodIndex)
		{
			/*
			 * Devuelve Verdadero (True) si el comando se ejecutó 
			 * correctamente. El parámetro sessionName es el nombre que 
			 * aparecerá en el receptor como nombre de sesión. 
			 * El parámetro gpsStartTime  establece la hora a la que el
			 * registro debería comenzar, en segundos desde la época del GPS. 
			 * Si tiene el valor 0, comenzará de inmediato. El parámetro
			 * loggingTime establece el tiempo para el que el registro 
			 * debería ejecutarse, en segundos, donde 0 equivale a registrar
			 * indefinidamente. El parámetro loggingInterval establece la 
			 * frecuencia a la que se obtendrán observaciones, en segundos. 
			 * El parámetro stationName ajusta el nombre del punto donde se 
			 * realiza el levantamiento. El parámetro code ajusta el código 
			 * para el punto donde se realiza el levantamiento. El parámetro
			 * antennaHeight ajusta la altura de la antena sobre este punto, 
			 * en metros. El parámetro measurementMethodIndex se utiliza para
			 * registrar el método de medición utilizado para obtener la 
			 * altura de la antena. Si no se sabe el método, se puede indicar
			 * 0 (Desconocido).
			 */

			PP_ScheduleType eventType = PP_ScheduleType.ptWhenPowerOn;

			// A start time of 0 schedules logging to start at power-on. Any positive value is a
			// start time in seconds of GPS time.
			if (gpsStartTime > 0)
				eventType = PP_ScheduleType.ptGpsTime;




			try
			{
				// The session name comes from SessionName, not from a parameter.
				m_GNSS.StartSingleStaticSession(eventType,
												m_SessionName,
												gpsStartTime,
												loggingTime,
												loggingInterval,
												stationName,
												code,
												antennaHeight,
                                                measurementMethodIndex);
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		public void SetAntennaHeight(double antennaHeight, sbyte measurementMethod)
		{
			/*
			* Devuelve Verdadero (True) si el comando se ejecutó 
			* correctamente.
			* Desocupa la memoria del receptor cambiando la altura de
			* la antena.
			* El parámetro antennaHeight es la altura de la antena sobre
			* el punto topográfico, en metros. El parámetro 
			*measurementMethod es el método de medición utilizado para 
			* obtener la altura de la antena. Si no sabe el método, 
			*puede indicar 0 (Desconocido).
			*/
			try
			{
				m_GNSS.SetAntennaForLogging(antennaHeight, measurementMethod);
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}


		public void StartLoggingMonitor()
		{
			/*
			* Devuelve Verdadero (True) si el comando se ejecutó 
			* correctamente.
			* Inicia la monitorización de estado del registro en
			* un subproceso nuevo, cuyos eventos se controlan 
			* mediante IGPSInterfaceEvents. Los valores de estado se
			* envian a través del evento OnGPSDataLogging cada vez
			*que se actualizan. 
			* El parámetro sessionName especifica la sesión a la que
			* están asociados los datos. El parámetro interval es el
			* intervalo de tiempo con el que se desea recibir los
			* datos, en segundos.
			* NOTA: Si comienza la monitorización del registro 
			* estático, campo, y no hay sesiones con nombre a la
			* hora de comenzar, o la sesión con nombre indicada no 
			* existe, los datos se seguirán registrando. Sin embargo,
			* algunos valores del evento serán incorrectos, incluyendo 
			* el nombre de la sesión, las épocas y el tiempo de medición. 
			* Puede realizar otras operaciones mientras la 
			* monitorización del registro esté activa. Por ejemplo, 
			* cambiar el punto del levantamiento utilizando el comando 
			* SetAntennaForLogging o SetAntennaForSession mientras el receptor
			* sigue registrando datos.
			* En versiones de controladora inferiores a la 9.71,
			* UpdateLoggingMonitor o StartLoggingMonitor deben llamarse cada
			* media hora al menos para evitar que se interrumpa la monitorización.
			*/

			try
			{
				// The session is monitored with an interval of 1, and status arrives through the
				// data logging info event.
				m_GNSS.StartLoggingMonitor(m_SessionName, 1);
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}

		}

		public void StopLoggingMonitor()
		{
			/* Devuelve Verdadero (True) si el comando se ejecutó 
			* correctamente. Detiene la monitorización de estado del 
			* registro */
			try
			{
				m_GNSS.StopLoggingMonitor();
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		public void ForceStaticLogging()
		{
			try
			{
				m_GNSS.StaticLogging();
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		public void ForceRovingLogging()
		{
			try
			{
				m_GNSS.RovingLogging();
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		public void TransferReceiverFile(string src, string dest, Operation fileTransferOperation, uint sizeOfTransferFile)
		{
			try
			{
				// Doubled backslashes in the destination are collapsed to single ones before the
				// path is handed to the driver.
				string destination = dest.Replace(@"\\", @"\");

				m_GNSS.TransferReceiverFile(new GnssPogressCallback(this, fileTransferOperation), src, destination, sizeOfTransferFile);
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		public void ReadReceiverFileList()
		{
			try
			{
				m_GNSS.ReadReceiverFileList();
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		public void DeleteFile(string file)
		{
			try
			{
				m_GNSS.DeleteReceiverFile(file);
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		public bool SupportMultiSessionDataLogging()
		{
			// More than one named session is needed to count as multi-session support.
			return m_Capabilities.Logging_NumberOfNamedSessionSupported > 1;
		}

		public void ReadNamedSession()
		{
			try
			{
				m_GNSS.ReadNamedSession();
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		public void DeleteNamedSession(string sessionName)
		{
			try
			{
				m_GNSS.DeleteNamedSession(sessionName);
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		public void DeleteAllNamedSession()
		{
			try
			{
				m_GNSS.DeleteAllNamedSession();
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		/// <summary>
		/// Starts a multi-session on the device
		/// </summary>
		/// <param name="scheduleType"></param>
		/// <param name="gpsStartTime"></param>
		/// <param name="loggingTime"></param>
		/// <param name="loggingInterval"></param>
		/// <param name="stationName"></param>
		/// <param name="code"></param>
		/// <param name="antennaHeight"></param>
		/// <param name="measurementMethodIndex"></param>
		public void StartMultiStaticSession(PP_ScheduleType scheduleType,
												uint gpsStartTime,
												uint loggingTime,
												ushort loggingInterval,
												string stationName,
												string code,
												double antennaHeight,
												sbyte measurementMethodIndex)
		{
			try
			{
				// Uses the same driver call as single static sessions, but the caller chooses the
				// schedule type.
				m_GNSS.StartSingleStaticSession(scheduleType,
				   m_SessionName,
				   gpsStartTime,
				   loggingTime,
				   loggingInterval,
				   stationName,
				   code,
				   antennaHeight,
                   measurementMethodIndex);
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}
		#endregion

		#region NMEA Packet Output


		/// <summary>
		/// Geo XR Does not support Nmea
		/// </summary>
		/// <returns></returns>
		public bool SupportNmeaOutput()
		{
			// GeoXR is the only receiver reported without NMEA output.
			if (IsGeoXR())
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// The iterator is lazy. The capability check, including NotConnectedException, runs only
		/// on enumeration.
		/// </summary>
		public IEnumerable<int> GetNmeaDevicePortBT()
		{

			//Bluetooth communication ports, for example for the built-in Bluetooth Dlink.
			if (Capabilities.DLink_InternalBluetoothSupported == true)
			{
				yield return (int)tkSerialPorts.tkSerialPort1;
				yield return (int)tkSerialPorts.tkSerialPort2;
				yield return (int)tkSerialPorts.tkSerialPort3;
			}
		}

		public IEnumerable<int> GetNmeaDevicePortSerial()
		{
			// Serial ports are numbered from 1. A count of 0 yields nothing.
			for (int i = 1; i <= Capabilities.DLink_ExternalSerialPorts; ++i)
			{
				yield return i;
			}
		}

		/// <summary>
		/// Configures the GNSS receiver to output NMEA data records.  NMEA messages are output only if logging is not in progress.
		///</summary>
		///<param name="messageType">GPS messages types</param>
		///<param name="outputRate">The output interval in seconds. Use the value INoMsg to stop message output.</param>
		///<param name="port">The port (such as tkSerialPorts.tkBTPort)</param>
		///<param name="baudrate">The port baud rate</param>
		///<param name="parity">The port parity</param>
		public void ConfigureNmeaOutput(NMEAMessages messageType,
										NMEAOutputRate outputRate,
										NMEAPorts port,
										int baudrate,
										GPSParity parity)
		{
			try
			{
				m_GNSS.ConfigureNMEAOutput(messageType, outputRate, port, baudrate, parity);
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}


		/// <summary>
		/// Gets available RTX Plates
		/// </summary>
		///<param name="latitude">Base Latitude</param>
		///<param name="longitude">Base Longitude</param>
		///<param name="height">Base Height</param>
		public void GetRTXPlates(double latitude, double longitude, double height)
		{
			try
			{
				m_GNSS.GetRTXPlates(latitude, longitude, height);
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}


		/// <summary>
		/// Gets the available RTX Plates
		/// </summary>
		///<param name="indx">Index of neighbors starting at 1</param>
		///<param name="inside">Within nieghbor</param>
		///<param name="plate">Tectonic number</param>
		public void GetRTXNeighborPlate(int indx, out bool inside, out int plate, out double distance)
		{
			try
			{
				// distance is given a value before the call so the out parameter is always
				// assigned.
				distance = 0;
				m_GNSS.GetRTXNeighborPlate(indx, out inside, out plate, out distance);
			}
			catch (COMException exception)
			{
				throw new CarpoException(exception);
			}
		}

		#endregion

	}
}
