/*
 * Drives RTK correction setup for one GNSS sensor. It answers which link types, correction
 * sources, data formats and features are available by reading the sensor wrapper's capability
 * flags, and it builds matching settings objects. StartSurvey turns the chosen SurveySettings into
 * an ordered list of commands, each pairing a wrapper call with a stop or disconnect call or with
 * null, and runs them through one CommandQueue. DoConnect calls Rollback on that queue when a
 * start fails, and EndSurvey calls Rollback on the same queue. The single Operation in
 * _rtkOperation is shared by the queue's cancel check, CancelStartSurvey and every dial or connect
 * call, and its ProgressReportType decides how ProgressHandler reads progress numbers, while the
 * Fire methods convert device data into base class events.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Brimeto.Brasatec.Driver.ServerBase.Server;
using Brimeto.Brasatec.Driver.ServerBase.Server.Gnss;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.Gnss
{
	/// <summary>Implements the IRtk interface using GNSS or GPS data.</summary><seealso cref="BrasatecRtkBase" />
    internal class BrasatecRtk : BrasatecRtkBase
    {
        /// <summary>
        /// Source of the wrapper used for every device call and capability read, and of the
        /// ThrowSensorErrors and ThrowIfAdvancedNotLicensed checks.
        /// </summary>
        private readonly GnssServerSensorBase _sensor;
        /// <summary>
        /// Filled by InitializeCommandQueue and run by DoConnect. It is rolled back by DoConnect on
        /// failure and by EndSurvey. Its cancel predicate turns true once _rtkOperation.Cancelled
        /// is set or the wrapper reports a cancel.
        /// </summary>
        private readonly CommandQueue _commandQueue;
        /// <summary>
        /// Set by StartSurvey before connecting, so the RTX branches can read the correction source
        /// back through SurveySettings. It is cleared only after EndSurvey's rollback succeeds, so
        /// a failed start leaves it holding the rejected settings.
        /// </summary>
        private SurveySettings _connectionSettings;
        /// <summary>
        /// One Operation is shared by every step of a start. Cancelable opens the window for
        /// CancelStartSurvey, and Cancelled is read by the queue predicate and by ProgressHandler.
        /// Each command sets ProgressReportType before it hands the Operation to a dial or connect
        /// call.
        /// </summary>
        private Operation _rtkOperation;

		/// <summary>Initializes a new instance of the <see cref="BrasatecRtk"/> class.</summary><param name="sensor">The sensor.</param>
        public BrasatecRtk(GnssServerSensorBase sensor)
        {
            _sensor = sensor;
            // The lambda reads the _rtkOperation field when it is invoked, not when it is created,
            // so assigning the field on the next line serves every later check.
            _commandQueue = new CommandQueue(() => _rtkOperation.Cancelled || _sensor.Wrapper.GetCancel());
            _rtkOperation = new Operation(ProgressHandler);
        }

        /// <summary>
        /// Callback given to the Operation; its return value is read as whether to continue, so it
        /// returns false once a cancel has been requested. A progress value of -1 skips all mapping
        /// and only reports that answer.
        /// </summary>
        private bool ProgressHandler(int progress)
        {
            if (progress == -1)
                    return !_rtkOperation.Cancelled;
            // The same integer means different things per step: the dial-in commands set
            // MODEMDIALIN, and the GPRS and NTRIP commands set PROGRESSREPORT_NTRIP, just before
            // their wrapper call. Any other report type raises no event. A value that the chosen
            // mapper does not know throws out of this handler.
            switch (_rtkOperation.ProgressReportType)
            {
                case EvreMex.ProgressReportTypes.MODEMDIALIN:
                    var gsmModemDialStatus = (EvreMex.GSM_ModemDialStatus)progress;
                    var modemDialStatus = MapModemDialStatus(gsmModemDialStatus);
                    OnRtkModemDialInConnectionProgress(modemDialStatus);
                    break;
                case EvreMex.ProgressReportTypes.PROGRESSREPORT_NTRIP:
                    var gsmGPRSNtripStartStatus = (EvreMex.GSM_GPRSNtrip_StartStatus)progress;
                    var ntripStartStatus = MapGPRSNTripStatus(gsmGPRSNtripStartStatus);
                    OnRtkGprsNtripConnectionProgress(ntripStartStatus);
                    break;
            }
            return !_rtkOperation.Cancelled;
        }

        /// <summary>
        /// Translates the wrapper's dial status one to one into the public enum. Values outside the
        /// seven listed cases throw ArgumentOutOfRangeException. The exception's single string
        /// argument is taken as the parameter name, not as a message.
        /// </summary>
        private GSMModemDialStatus MapModemDialStatus(EvreMex.GSM_ModemDialStatus gsmModemDialStatus)
        {
            switch (gsmModemDialStatus)
            {
                case EvreMex.GSM_ModemDialStatus.GSMDialStatus_Unkown:
                    return GSMModemDialStatus.Unknown;
                case EvreMex.GSM_ModemDialStatus.GSMDialStatus_Initing:
                    return GSMModemDialStatus.Init;
                case EvreMex.GSM_ModemDialStatus.GSMDialStatus_Dialing:
                    return GSMModemDialStatus.Dialing;
                case EvreMex.GSM_ModemDialStatus.GSMDialStatus_CTS:
                    return GSMModemDialStatus.Cts;
                case EvreMex.GSM_ModemDialStatus.GSMDialStatus_Reading:
                    return GSMModemDialStatus.Reading;
                case EvreMex.GSM_ModemDialStatus.GSMDialStatus_Connected:
                    return GSMModemDialStatus.Connected;
                case EvreMex.GSM_ModemDialStatus.GSMDialStatus_Hangup:
                    return GSMModemDialStatus.HangingUp;
                default:
                    throw new ArgumentOutOfRangeException("Gsm modem dial status.");
            }
        }

        /// <summary>
        /// Translates the wrapper's GPRS and NTRIP start stages into the public enum, twelve cases
        /// one to one, with Credentials becoming ConnectingTamCredentials. The stages
        /// GetSourceTable, InitNTRIP, StartNTRIP and NTRIPRunning are never produced here, because
        /// the ControllerInternet commands raise them directly. Unknown values throw as in
        /// MapModemDialStatus.
        /// </summary>
        private GPRSNtripStartStatus MapGPRSNTripStatus(EvreMex.GSM_GPRSNtrip_StartStatus gsmGPRSNtripStartStatus)
        {
            switch (gsmGPRSNtripStartStatus)
            {
                case EvreMex.GSM_GPRSNtrip_StartStatus.GSM_GPRS_NTRIP_Start_Unknown:
                    return GPRSNtripStartStatus.Unknown;
                case EvreMex.GSM_GPRSNtrip_StartStatus.GSM_GPRS_NTRIP_Start_Started:
                    return GPRSNtripStartStatus.Started;
                case EvreMex.GSM_GPRSNtrip_StartStatus.GSM_GPRS_NTRIP_Start_NoService:
                    return GPRSNtripStartStatus.NoService;
                case EvreMex.GSM_GPRSNtrip_StartStatus.GSM_GPRS_NTRIP_Start_ReceivingGSMRegStatus:
                    return GPRSNtripStartStatus.ReceivingGsmRegStatus;
                case EvreMex.GSM_GPRSNtrip_StartStatus.GSM_GPRS_NTRIP_Start_ReceivingGPRSRegStatus:
                    return GPRSNtripStartStatus.ReceivingGprsRegStatus;
                case EvreMex.GSM_GPRSNtrip_StartStatus.GSMGPRS_NTRIP_Start_ReceivingCGACTStatus:
                    return GPRSNtripStartStatus.ReceivingCgactStatus;
                case EvreMex.GSM_GPRSNtrip_StartStatus.GSM_GPRS_NTRIP_Start_SettingChannelProfile:
                    return GPRSNtripStartStatus.SettingChannelProfile;
                case EvreMex.GSM_GPRSNtrip_StartStatus.GSM_GPRS_NTRIP_Start_QueryingIPAddress:
                    return GPRSNtripStartStatus.QueryingIpAddress;
                case EvreMex.GSM_GPRSNtrip_StartStatus.GSM_GPRS_NTRIP_Start_ConnectingToServer:
                    return GPRSNtripStartStatus.ConnectingToServer;
                case EvreMex.GSM_GPRSNtrip_StartStatus.GSM_GPRS_NTRIP_Start_ConnectingCredentials:
                    return GPRSNtripStartStatus.ConnectingTamCredentials;
                case EvreMex.GSM_GPRSNtrip_StartStatus.GSM_GPRS_NTRIP_Start_ConnectingMountPoint:
                    return GPRSNtripStartStatus.ConnectingToMountPoint;
                case EvreMex.GSM_GPRSNtrip_StartStatus.GSM_GPRS_NTRIP_Start_Connected:
                    return GPRSNtripStartStatus.Connected;
                default:
                    throw new ArgumentOutOfRangeException("Gsm GPRS Ntrip start status.");
            }
        }

		/// <summary>Returns the settings that were used with the SetupRtkConnection method</summary>
		/// <value>The settings that were used with the SetupRtkConnection.</value>
        public override SurveySettings SurveySettings
        {
            // Null before the first StartSurvey and after a successful EndSurvey.
            get { return _connectionSettings; }
        }

        /// <overloads>Cancels the StartRtkConnection operation.</overloads>
		/// <summary>Cancels the StartRtkConnection operation.</summary>
        public override void CancelStartSurvey()
        {
            // StartSurvey sets Cancelable before connecting and clears it after a successful
            // connect; while it is false this call does nothing. Setting Cancelled makes the queue
            // predicate and ProgressHandler report cancellation. DoConnect then turns a cancelled
            // run into OperationCanceledException.
            if (_rtkOperation.Cancelable)
                    _rtkOperation.Cancelled = true;
        }

		/// <summary>Creates the correction data source based on the given type.</summary>
		/// <param name="correctionDataSourceType">The type of the correction data source.</param>
		/// <returns>Derived correction data source based on the given type.</returns>
		/// <exception cref="ArgumentException">Invalid correction data source type.</exception>
        /// <example>
        /// <code>
        /// var ts = factory.CreateTotalStation("Simulated_TS");
        /// var rtk = ts.Rtk;
        /// 
        /// var correctionDataSourceNTRIP = (CorrectionDataSourceNTRIPSettings) rtk.CreateCorrectionDataSource(CorrectionDataSourceType.NtripViaGsmInternet);
        /// correctionDataSourceNTRIP.ServerAddress = "ntrip.example";
        /// correctionDataSourceNTRIP.ServerPort = 12000;
        /// correctionDataSourceNTRIP.User = "me";
        /// correctionDataSourceNTRIP.Password = "pass";
        /// correctionDataSourceNTRIP.MountPoint = "*00";
        /// correctionDataSourceNTRIP.DataFormat = CorrectionDataFormat.CmrPlus;
        /// 
        /// var rtkConnectionSettingsViaNtrip = new SurveySettings
        /// {
        ///     CorrectionDataSource = correctionDataSourceNTRIP,
        ///     LinkParameter = rtk.CreateLinkParameter(LinkParameterType.InternalModem),
        ///     Timeout = 15,
        ///     UseSbasCorrection = true,
        ///     UserIdentification = "USER"
        /// };
        /// rtk.StartSurvey(rtkConnectionSettingsViaNtrip);
        /// </code>
        /// </example>
        public override ICorrectionDataSource CreateCorrectionDataSource(CorrectionDataSourceType correctionDataSourceType)
        {
            // Each case returns a fresh settings object. The position-based sources are seeded
            // from the wrapper's last measurement, passed as longitude, latitude and height in
            // that order, so the caller starts from the current position. An unlisted type throws
            // ArgumentException.
            switch (correctionDataSourceType)
            {
                case CorrectionDataSourceType.NtripViaGsmInternet:
                    return new CorrectionDataSourceNTRIPSettings();
                case CorrectionDataSourceType.RtxNtripVariableCorrections:
                    var lastMeasurementResults = _sensor.Wrapper.GetLastMeasurementResults();
                    return new CorrectionDataSourceNTRIPWithVRSPositionSettings(new Coordinates(lastMeasurementResults.Longitude, lastMeasurementResults.Latitude, lastMeasurementResults.Height));
                case CorrectionDataSourceType.GsmInternalModem:
                    return new CorrectionDataSourceGSMInternalSettings();
                case CorrectionDataSourceType.GsmExternalModem:
                    return new CorrectionDataSourceGSMSettings();
                case CorrectionDataSourceType.RtxOverInternet:
                    var results = _sensor.Wrapper.GetLastMeasurementResults();
                    // GetTectonicPlate is passed as a method group, so the plate lookup against
                    // the wrapper runs only when the settings object invokes it with coordinates.
                    // The epoch list is an iterator that the object enumerates itself.
                    return new CorrectionDataSourceRtxSettings(GetTectonicPlate, GetITRF2008Epochs());
                case CorrectionDataSourceType.RadioRover:
                    // Rover formats come from the sensor's input capabilities, while the base
                    // formats below come from its output capabilities.
                    return new CorrectionDataSourceRadioRoverSettings(GetRadioRoverCorrectionDataFormats());
                case CorrectionDataSourceType.RadioBase:
                    var lastValue = _sensor.Wrapper.GetLastMeasurementResults();
                    // The base source gets the current position as its default coordinates through
                    // an initializer, because the constructor takes only the format list.
                    return new CorrectionDataSourceRadioBaseSettings(GetRadioBaseCorrectionDataFormats())
                    {
                        Coordinates = new Coordinates(lastValue.Longitude, lastValue.Latitude, lastValue.Height)
                    };
                case CorrectionDataSourceType.Sbas:
                    return new CorrectionDataSourceSBASSettings();
                default:
                    throw new ArgumentException("Invalid correction data source type.", "Correction data source type");
            }
        }

        /// <summary>
        /// Lazy iterator: the capability flags are read on enumeration, not when
        /// CreateCorrectionDataSource builds the settings. The RTCM versions are cumulative
        /// thresholds. With output supported and RTCM_OutputVersionUpTo of 2.3, it yields Rtcm21,
        /// Rtcm22 and Rtcm23 and skips Rtcm30. An upper version below 2.1 yields no RTCM format at
        /// all.
        /// </summary>
        private IEnumerable<CorrectionDataFormat> GetRadioBaseCorrectionDataFormats()
        {
            var upTo = _sensor.Wrapper.Capabilities.RTCM_OutputVersionUpTo;
            if (_sensor.Wrapper.Capabilities.RTCM_OutputSupported)
            {
                if (upTo >= 2.1)
                    yield return CorrectionDataFormat.Rtcm21;
                if (upTo >= 2.2)
                    yield return CorrectionDataFormat.Rtcm22;
                if (upTo >= 2.3)
                    yield return CorrectionDataFormat.Rtcm23;
                if (upTo >= 3.0)
                    yield return CorrectionDataFormat.Rtcm30;
            }
            // One flag enables both CMR and CMR+, while CMRx output has a flag of its own.
            if (_sensor.Wrapper.Capabilities.RTK_CMRPlusSupported)
            {
                yield return CorrectionDataFormat.Cmr;
                yield return CorrectionDataFormat.CmrPlus;
            }
            if (_sensor.Wrapper.Capabilities.RTK_CMRxOutputSupported)
                yield return CorrectionDataFormat.Cmrx;
        }

        /// <summary>
        /// Uses the same thresholds as the base list but is driven by input support and
        /// RTCM_InputVersionUpTo. CMRx depends on the input flag, while CMR and CMR+ share the same
        /// flag as the base list.
        /// </summary>
        private IEnumerable<CorrectionDataFormat> GetRadioRoverCorrectionDataFormats()
        {
            var upTo = _sensor.Wrapper.Capabilities.RTCM_InputVersionUpTo;
            if (_sensor.Wrapper.Capabilities.RTCM_InputSupported)
            {
                if (upTo >= 2.1)
                    yield return CorrectionDataFormat.Rtcm21;
                if (upTo >= 2.2)
                    yield return CorrectionDataFormat.Rtcm22;
                if (upTo >= 2.3)
                    yield return CorrectionDataFormat.Rtcm23;
                if (upTo >= 3.0)
                    yield return CorrectionDataFormat.Rtcm30;
            }
            if (_sensor.Wrapper.Capabilities.RTK_CMRPlusSupported)
            {
                yield return CorrectionDataFormat.Cmr;
                yield return CorrectionDataFormat.CmrPlus;
            }
            if (_sensor.Wrapper.Capabilities.RTK_CMRxInputSupported)
                yield return CorrectionDataFormat.Cmrx;
        }

        /// <summary>
        /// Fixed list of the two epochs that InitializeCommandQueue distinguishes: ItRF2000 maps to
        /// 0.0 there, and any other epoch maps to 2005.0.
        /// </summary>
        private IEnumerable<ITRF2008Epoch> GetITRF2008Epochs()
        {
            yield return ITRF2008Epoch.ItRF2005;
            yield return ITRF2008Epoch.ItRF2000;
        }

		/// <summary>Creates the link parameter based on the given type.</summary>
		/// <param name="linkParameterType">Type of the link.</param>
		/// <returns>Derived link parameter based on the given type.</returns>
		/// <exception cref="ArgumentException">Argument given linkParameterType not supported.</exception>
        /// <example>
        /// <code>
        /// var ts = factory.CreateTotalStation("Simulated_TS");
        /// var rtk = ts.Rtk;
        /// 
        /// var correctionDataSourceNTRIP = (CorrectionDataSourceNTRIPSettings) rtk.CreateCorrectionDataSource(CorrectionDataSourceType.NtripViaGsmInternet);
        /// correctionDataSourceNTRIP.ServerAddress = "ntrip.example";
        /// correctionDataSourceNTRIP.ServerPort = 12000;
        /// correctionDataSourceNTRIP.User = "me";
        /// correctionDataSourceNTRIP.Password = "pass";
        /// correctionDataSourceNTRIP.MountPoint = "*00";
        /// correctionDataSourceNTRIP.DataFormat = CorrectionDataFormat.CmrPlus;
        /// 
        /// var rtkConnectionSettingsViaNtrip = new SurveySettings
        /// {
        ///     CorrectionDataSource = correctionDataSourceNTRIP,
        ///     LinkParameter = rtk.CreateLinkParameter(LinkParameterType.BluetoothModem),
        ///     Timeout = 15,
        ///     UseSbasCorrection = true,
        ///     UserIdentification = "USER"
        /// };
        /// rtk.StartSurvey(rtkConnectionSettingsViaNtrip);
        /// </code>
        /// </example>
        public override ILinkParameter CreateLinkParameter(LinkParameterType linkParameterType)
        {
            // IsSupported from the base class is consulted before the switch, so a type it rejects
            // never reaches the constructors.
            if (!IsSupported(linkParameterType))
                throw new ArgumentException("Given link parameter type is not supported.", "link parameter type");

            switch (linkParameterType)
            {
                case LinkParameterType.InternalInternet:
                    return new LinkParameterInternalInternetSettings();
                case LinkParameterType.ControllerInternet:
                    return new LinkParameterControllerInternetSettings();
                case LinkParameterType.InternalModem:
                    return new LinkParameterInternalModemSettings();
                case LinkParameterType.BluetoothModem:
                    // The scan delegates let the settings object scan for Bluetooth devices or
                    // radio channels later, on demand, through this instance's wrapper.
                    return new LinkParameterBluetoothModemSettings(ScanBluetoothDevices);
                case LinkParameterType.ControllerModem:
                    return new LinkParameterControllerModemSettings();
                case LinkParameterType.InternalRadio:
                    return new LinkParameterInternalRadioSettings(ScanInternalRadioChannelDelegate);
                case LinkParameterType.ExternalRadio:
                    return new LinkParameterExternalRadioSettings(ScanExternalRadioChannelDelegate);
                case LinkParameterType.ServiceRtx:
                    return new LinkParameterRTXSatelliteSettings();
                case LinkParameterType.ServiceSbas:
                    return new LinkParameterSBASSatelliteSettings();
                default:
                    throw new ArgumentException("Invalid linkParameterType.", "linkParameterType");
            }
        }

		/// <summary>Creates the RTK feature based on the given RTK feature type.</summary>
		/// <param name="rtkFeatureType">Type of the RTK feature.</param>
		/// <returns>Derived RTK feature based on the given RTK feature type.</returns>
		/// <exception cref="ArgumentException">Given RTK feature type is not supported.</exception>
        /// <example>
        /// <code>
        /// var ts = factory.CreateTotalStation("Simulated_TS");
        /// var rtk = ts.Rtk;
        /// 
        /// var rtkFeature = rtk.CreateRtkFeature(RtkFeatureType.Sbas);
        /// 
        /// var correctionDataSourceNTRIP = (CorrectionDataSourceNTRIPSettings) rtk.CreateCorrectionDataSource(CorrectionDataSourceType.NtripViaGsmInternet);
        /// correctionDataSourceNTRIP.ServerAddress = "ntrip.example";
        /// correctionDataSourceNTRIP.ServerPort = 12000;
        /// correctionDataSourceNTRIP.User = "me";
        /// correctionDataSourceNTRIP.Password = "pass";
        /// correctionDataSourceNTRIP.MountPoint = "*00";
        /// correctionDataSourceNTRIP.DataFormat = CorrectionDataFormat.CmrPlus;
        /// 
        /// var rtkConnectionSettingsViaNtrip = new SurveySettings
        /// {
        ///     CorrectionDataSource = correctionDataSourceNTRIP,
        ///     LinkParameter = rtk.CreateLinkParameter(LinkParameterType.InternalModem),
        ///     Timeout = 15,
        ///     UseSbasCorrection = true,
        ///     UserIdentification = "USER",
        ///     Features = new List&lt;IRtkFeature&gt;{ rtkFeature }
        /// };
        /// rtk.StartSurvey(rtkConnectionSettingsViaNtrip);
        /// 
        /// </code>
        /// </example>
        /// <example>
        /// <code>
        /// var ts = factory.CreateTotalStation("Simulated_TS");
        /// var rtk = ts.Rtk;
        /// 
        /// var rtkFeature = rtk.CreateRtkFeature(RtkFeatureType.XFill);
        /// 
        /// var rtxOverIpCorrectionDataSource = rtk.CreateCorrectionDataSource(CorrectionDataSourceType.RtxOverInternet) as CorrectionDataSourceRtxSettings;
        /// rtxOverIpCorrectionDataSource.Epoch = ITRF2008Epoch.ItRF2005;
        /// rtxOverIpCorrectionDataSource.TectonicPlate = TectonicPlate.NorthAmerica;
        /// 
        /// var rtkInternetConnectionSettingsInternalInet = new SurveySettings
        /// {
        ///     CorrectionDataSource = rtxOverIpCorrectionDataSource,
        ///     LinkParameter = rtk.CreateLinkParameter(LinkParameterType.InternalInternet),
        ///     Timeout = 20,
        ///     UserIdentification = "USER",
        ///     Features = new List&lt;IRtkFeature&gt; { rtkFeature },
        /// };
        /// rtk.StartSurvey(rtkInternetConnectionSettingsInternalInet);
        /// </code>
        /// </example>
        public override IRtkFeature CreateRtkFeature(RtkFeatureType rtkFeatureType)
        {
            // Features are plain settings objects here. InitializeCommandQueue looks them up by
            // Type in SurveySettings.Features, and UserIdentification is the only one whose value
            // it reads.
            switch (rtkFeatureType)
            {
                case RtkFeatureType.XFill:
                    return new RtkFeatureXFill();
                case RtkFeatureType.Sbas:
                    return new RtkFeatureSBAS();
                case RtkFeatureType.UserIdentification:
                    return new RtkFeatureUserIdentification();
                default:
                    throw new ArgumentException("The given RTK feature type is not supported.", "Rtk feature type");
            }
        }

		/// <summary>Ends the survey.</summary>
		/// <exception cref="OperationNotSupportedException">Equipment does not support one or more required features</exception>
		/// <exception cref="BrasatecException">Device already terminated, or the Connection ID is not valid, or the equipment state
		/// does not permit termination, or the instrument has been powered off.</exception>
        public override void EndSurvey()
        {
            // Sensor errors are raised before the state check, so a faulted sensor reports its own
            // error even when no survey runs.
            _sensor.ThrowSensorErrors();

            // Only a Connected survey can be ended; a start that is still Connecting, or one that
            // failed back to Registered, is rejected.
            if (SurveyState != SurveyState.Connected)
                throw new OperationNotSupportedException("No RTK survey running.");

            try
            {
                // The state shows Disconnecting while the queue rolls back, and it moves to
                // Registered and drops the stored settings only when Rollback returns. Any failure
                // puts the state back to Connected, so the caller can try EndSurvey again. A
                // CarpoException is first converted by the common mapper.
                SurveyState = SurveyState.Disconnecting;
                _commandQueue.Rollback();
                SurveyState = SurveyState.Registered;
                _connectionSettings = null;
            }
            catch (CarpoException ce)
            {
                SurveyState = SurveyState.Connected;
                throw CarpoExceptionMapper.MapException(ce);
            }
            catch
            {
                SurveyState = SurveyState.Connected;
                throw;
            }
        }

        /// <summary>
        /// Converts a reference station record into the base class event. An antenna ID of zero
        /// means no advanced base data, so the argument is null. Any other ID pairs the base code
        /// with the antenna ID.
        /// </summary>
        public void FireReferenceStationEvent(GnssRefStation refStation)
        {
            AdvancedBaseData advancedBaseData = null;
            if (refStation.BaseAntennaID != 0)
                advancedBaseData = new AdvancedBaseData(refStation.BaseCode, refStation.BaseAntennaID);

            var referenceStation = new ReferenceStation(new Coordinates(refStation.Longitude, refStation.Latitude,
                                                                        refStation.Height),
                                                        refStation.BaseName, refStation.RefStationID, refStation.BaseAntennaHeight, advancedBaseData);

            base.OnReferenceStationUpdate(this, new ReferenceStationUpdateEventArgs(referenceStation));
        }

        /// <summary>
        /// Field-by-field copy of the RTCM grid residuals into the public type, renaming Hgt to Alt
        /// and Lon to Long; the values are assigned as they come.
        /// </summary>
        public void FireDatumRTCMGridResidualsEvent(EvreMex.DatumRTCMGridResiduals data)
        {
            var processedData = new DatumRtcmGridResiduals
            {
                AltOffsets = data.HgtOffsets,
                GridAreaLatOrigin = data.GridAreaLatOrigin,
                GridAreaLatSpacing = data.GridAreaLatSpacing,
                GridAreaLongOrigin = data.GridAreaLonOrigin,
                GridAreaLongSpacing = data.GridAreaLonSpacing,
                HorizontalGridQualityIndicator = data.HorzGridQualityIndicator,
                HorizontalInterpolationMethod = data.HorzInterpolationMethod,
                HorizontalShiftIndicator = data.HorizontalShiftIndicator,
                LatOffsets = data.LatOffsets,
                LongOffsets = data.LonOffsets,
                MeanAltOffset = data.MeanHgtOffset,
                MeanLatOffset = data.MeanLatOffset,
                MeanLongOffset = data.MeanLonOffset,
                MessageNumber = data.MessageNumber,
                ModifiedJulianDate = data.ModifiedJulianDate,
                SystemIDNumber = data.SystemIDNumber,
                VerticalGridQualityIndicator = data.VertGridQualityIndicator,
                VerticalInterpolationMethod = data.VertInterpolationMethod,
                VerticalShiftIndicator = data.VerticalShiftIndicator
            };

            OnDatumRTCMGridResidualsUpdate(this, new DatumRtcmGridResidualsEventArgs(processedData));
        }

        public void FireDatumRTCMParametersEvent(EvreMex.DatumRTCMParameters data)
        {
            // The two indicator numbers are cast straight into enums. C# does not check enum
            // casts, so an unknown device value passes through as an undefined enum member rather
            // than throwing.
            var processedData = new DatumRtcmParameters
            {
                ComputationIndicator = (RtcmDatumCalculationType)data.ComputationIndicator,
                DX = data.dX,
                DY = data.dY,
                DZ = data.dZ,
                HeightIndicator = (RtcmHeightIndicationType)data.HeightIndicator,
                Horz7PQualityIndicator = data.Horz7PQualityIndicator,
                InvolvedTransformationMessages = data.InvolvedTransformationMessages,
                MessageNumber = data.MessageNumber,
                MoloBadekasX = data.MoloBadekasX,
                MoloBadekasY = data.MoloBadekasY,
                MoloBadekasZ = data.MoloBadekasZ,
                PlateNumber = data.PlateNumber,
                RX = data.rX,
                RY = data.rY,
                RZ = data.rZ,
                SF = data.SF,
                SourceKey = data.SourceKey,
                SourceName = data.SourceName,
                SourceNameCounter = data.SourceNameCounter,
                SourceSemiMajorAxis = data.SourceSemiMajorAxis,
                SourceSemiMinorAxis = data.SourceSemiMinorAxis,
                SystemIDNumber = data.SystemIDNumber,
                TargetKey = data.TargetKey,
                TargetName = data.TargetName,
                TargetNameCounter = data.TargetNameCounter,
                TargetSemiMajorAxis = data.TargetSemiMajorAxis,
                TargetSemiMinorAxis = data.TargetSemiMinorAxis,
                ValidAreaLatExtents = data.ValidAreaLatExtents,
                ValidAreaLatOrigin = data.ValidAreaLatOrigin,
                ValidAreaLongExtents = data.ValidAreaLonExtents,
                ValidAreaLongOrigin = data.ValidAreaLonOrigin,
                Vert7PQualityIndicator = data.Vert7PQualityIndicator,
            };

            OnDatumRTCMParametersUpdate(this, new DatumRtcmParametersEventArgs(processedData));
        }

        /// <summary>
        /// Running takes precedence over Ready. For (ready, running), (false, false) gives
        /// NotReady, (true, false) gives Ready, and (true, true) or (false, true) give Running.
        /// </summary>
        public void FireXFillStateUpdate(bool ready, bool running)
        {
            var result = XFillState.NotReady;
            if (ready)
                result = XFillState.Ready;
            if (running)
                result = XFillState.Running;

            OnXFillUpdate(result);
        }

        /// <summary>
        /// Forwards the byte count unchanged to the base class event.
        /// </summary>
        public void FireNtripDataReceived(int bytes)
        {
            OnRtkGprsNtripDataReceived(bytes);
        }

		/// <summary>Lists the supported correction data source types.</summary>
		/// <param name="linkParameterType">Type of the link parameter.</param>
		/// <returns>A list of supported correction data source types.</returns>
        /// <example>
        /// <code>
        /// var totalStation = factory.CreateTotalStation("Simulated_TS");
        /// var connection = totalStation.Connect();
        /// 
        /// var supportedLinkParameterTypes = totalStation.Rtk.ListSupportedLinkParameterTypes();
        /// 
        /// ICorrectionDataSourceNTRIPSettings correctionDataSourceNTRIPSettings = null;
        /// 
        /// if (supportedLinkParameterTypes.Contains(LinkParameterType.InternalModem))
        ///    correctionDataSourceNTRIPSettings = (ICorrectionDataSourceNTRIPSettings) totalStation.Rtk.CreateCorrectionDataSource(CorrectionDataSourceType.NtripViaGsmInternet);
        /// 
        /// if (correctionDataSourceNTRIPSettings != null)
        /// {
        ///    correctionDataSourceNTRIPSettings.ServerAddress = "ntrip.example";
        ///    correctionDataSourceNTRIPSettings.ServerPort = 12000;
        ///    correctionDataSourceNTRIPSettings.User = "me";
        ///    correctionDataSourceNTRIPSettings.Password = "pass";
        ///    correctionDataSourceNTRIPSettings.MountPoint = "*00";
        ///    correctionDataSourceNTRIPSettings.DataFormat = CorrectionDataFormat.CmrPlus;
        /// }
        /// 
        /// var linkParameterInternalInternetSettings = new LinkParameterInternalInternetSettings();
        /// 
        /// var rtkConnectionSettingsViaInternalInternet = new SurveySettings
        /// {
        ///    CorrectionDataSource = correctionDataSourceNTRIPSettings,
        ///    LinkParameter = linkParameterInternalInternetSettings,
        ///    Timeout = 15,
        ///    UseSbasCorrection = true,
        ///    UserIdentification = "USER"
        /// };
        /// 
        /// if (totalStation.Rtk != null &amp;&amp; rtkConnectionSettingsViaInternalInternet.CorrectionDataSource != null)
        ///    totalStation.Rtk.StartSurvey(rtkConnectionSettingsViaInternalInternet);
        ///    
        /// if (totalStation.Rtk != null &amp;&amp; totalStation.Rtk.SurveyState != SurveyState.NotRegistered)
        ///    totalStation.Rtk.EndSurvey();
        /// totalStation.Disconnect();
        /// </code>
        /// </example>
        /// <exception cref="ArgumentException">Given link parameter type is not supported.</exception>
        public override IEnumerable<CorrectionDataSourceType> ListSupportedCorrectionDataSourceTypes(LinkParameterType linkParameterType)
        {
            // Because this method is an iterator, neither this check nor the default throw runs
            // when the method is called; they run on the first MoveNext of the result.
            if (!IsSupported(linkParameterType))
                throw new ArgumentException("Given link parameter type is not supported.", "link parameter type");

            switch (linkParameterType)
            {
                // The internal internet link always offers NTRIP, and offers RTX when the wrapper
                // allows RTX over the internal modem. The controller internet link adds the VRS
                // variant and checks a separate RTX flag.
                case LinkParameterType.InternalInternet:
                    yield return CorrectionDataSourceType.NtripViaGsmInternet;
                    if (_sensor.Wrapper.IsRtxViaInternalModemSupported())
                        yield return CorrectionDataSourceType.RtxOverInternet;
                    break;
                case LinkParameterType.ControllerInternet:
                    yield return CorrectionDataSourceType.NtripViaGsmInternet;
                    yield return CorrectionDataSourceType.RtxNtripVariableCorrections;
                    if (_sensor.Wrapper.IsRtxViaControllerInternetSupported())
                        yield return CorrectionDataSourceType.RtxOverInternet;
                    break;
                case LinkParameterType.InternalModem:
                    yield return CorrectionDataSourceType.GsmInternalModem;
                    break;
                // Controller and Bluetooth modems share the external GSM source type, while the
                // internal modem uses its own settings type.
                case LinkParameterType.ControllerModem:
                case LinkParameterType.BluetoothModem:
                    yield return CorrectionDataSourceType.GsmExternalModem;
                    break;
                // Radio links always offer the rover role. The base role depends on internal UHF
                // transmit support for the internal radio, and on RTCM output support for an
                // external one.
                case LinkParameterType.InternalRadio:
                    yield return CorrectionDataSourceType.RadioRover;
                    if (_sensor.Wrapper.Capabilities.DLink_InternalRadioTransmitUHFSupported)
                        yield return CorrectionDataSourceType.RadioBase;
                    break;
                case LinkParameterType.ExternalRadio:
                    yield return CorrectionDataSourceType.RadioRover;
                    if (_sensor.Wrapper.Capabilities.RTCM_OutputSupported)
                        yield return CorrectionDataSourceType.RadioBase;
                    break;
                case LinkParameterType.ServiceRtx:
                    yield return CorrectionDataSourceType.RtxOverInternet;
                    break;
                case LinkParameterType.ServiceSbas:
                    yield return CorrectionDataSourceType.Sbas;
                    break;
				default:
                    throw new ArgumentException("Invalid link parameter type.", "linkParameterType");
            }
        }

		/// <summary>Lists the supported link parameter types.
        /// </summary>
		/// <returns>A list of supported link parameter types.</returns>
        /// <exception cref="OperationNotSupportedException">Equipment does not support one or more required features</exception>
        /// <exception cref="BrasatecException">The function does not support the given units due to the configuration.</exception>
        /// <example>
        /// <code>
        /// var totalStation = factory.CreateTotalStation("Simulated_TS");
        /// var connection = totalStation.Connect();
        /// if (totalStation.Rtk.ListSupportedLinkParameterTypes().Contains(LinkParameterType.InternalInternet))
        /// {
        ///    var linkParameterInternalInternetSettings =
        ///        (ILinkParameterInternalInternetSettings)
        ///        totalStation.Rtk.CreateLinkParameter(LinkParameterType.InternalInternet);
        /// }
        /// totalStation.Disconnect();
        /// </code>
        /// </example>
        public override IEnumerable<LinkParameterType> ListSupportedLinkParameterTypes()
        {
            // Runs on first enumeration, like the rest of this iterator, not at call time.
            _sensor.ThrowSensorErrors();

            // Controller internet and controller modem are yielded regardless of capabilities,
            // while every other type depends on one flag or wrapper query.
            yield return LinkParameterType.ControllerInternet;
            if (_sensor.Wrapper.Capabilities.DLink_InternalGPRSSupported)
                yield return LinkParameterType.InternalInternet;
            if (_sensor.Wrapper.Capabilities.DLink_InternalModemSupported)
                yield return LinkParameterType.InternalModem;
            if (_sensor.Wrapper.Capabilities.DLink_InternalBluetoothSupported)
                yield return LinkParameterType.BluetoothModem;
            yield return LinkParameterType.ControllerModem;
            // The internal radio port capability is a number, and any non-zero value counts as
            // present. The same number is passed as the port when an internal radio rover or base
            // starts.
            if (_sensor.Wrapper.Capabilities.DLink_InternalRadioPortSupported != 0)
                yield return LinkParameterType.InternalRadio;
            if (_sensor.Wrapper.Capabilities.DLink_ExternalRadioSupported)
                yield return LinkParameterType.ExternalRadio;
            if (_sensor.Wrapper.IsRtxSupported())
                yield return LinkParameterType.ServiceRtx;
            if (_sensor.Wrapper.Capabilities.Tracking_SBASSupported)
                yield return LinkParameterType.ServiceSbas;
        }

		/// <summary>Lists the supported RTK feature types.</summary>
		/// <param name="correctionDataSourceType">Type of the correction data source.</param>
		/// <returns>List of supported RTK feature types.</returns>
		/// <exception cref="ArgumentException">Unknown correction data source type.</exception>
        /// <example>
        /// <code>
        /// var totalStation = factory.CreateTotalStation("Simulated_TS");
        /// totalStation.Connect();
        /// 
        /// var supportedCorrectionDataSourceTypes = totalStation.Rtk.ListSupportedCorrectionDataSourceTypes(LinkParameterType.InternalInternet);
        /// if (supportedCorrectionDataSourceTypes.Contains(CorrectionDataSourceType.RtxOverInternet))
        /// {
        ///    var supportedRtkFeatureTypes = totalStation.Rtk.ListSupportedRtkFeatureTypes(CorrectionDataSourceType.NtripViaGsmInternet);
        ///    if (supportedRtkFeatureTypes.Contains(RtkFeatureType.Sbas))
        ///    {
        ///       var rtkFeatureSbas = (IRtkFeatureSbas)totalStation.Rtk.CreateRtkFeature(RtkFeatureType.Sbas);
        ///       rtkFeatureSbas.EnableSbas = true;
        ///    }
        ///  }
        ///  totalStation.Disconnect();
        /// </code>
        /// </example>
        public override IEnumerable<RtkFeatureType> ListSupportedRtkFeatureTypes(CorrectionDataSourceType correctionDataSourceType)
        {
            // rtkRover gates XFill and SBAS, and sapos gates UserIdentification; goto case sends
            // each accepted type into the shared block with the flags set. RadioBase,
            // RtxOverInternet and Sbas give no features. NtripViaGsmInternet and the GSM sources
            // can give XFill, Sbas and UserIdentification. RadioRover and
            // RtxNtripVariableCorrections can give XFill and Sbas.
            var rtkRover = true;
            var sapos = false;

            switch (correctionDataSourceType)
            {
                case CorrectionDataSourceType.RadioBase:
                case CorrectionDataSourceType.RtxOverInternet:
                case CorrectionDataSourceType.Sbas:
                    rtkRover = false;
                    goto case CorrectionDataSourceType.RadioRover;
                case CorrectionDataSourceType.NtripViaGsmInternet:
                case CorrectionDataSourceType.GsmInternalModem:
                case CorrectionDataSourceType.GsmExternalModem:
                    sapos = true;
                    goto case CorrectionDataSourceType.RadioRover;
                // Case order does not matter in a C# switch, so default is reached only by types
                // not named in any label. Because this is an iterator, the throw happens on first
                // enumeration.
                default:
                    throw new ArgumentException("Unknown correction data source type.", "Correction data source type");
                case CorrectionDataSourceType.RadioRover:
                case CorrectionDataSourceType.RtxNtripVariableCorrections:
                    // RTK survey
                    if (rtkRover)
                    {
                        // XFill and SBAS still depend on the wrapper's support checks even when
                        // rtkRover is set.
                        if (_sensor.Wrapper.IsXFillSupported())
                            yield return RtkFeatureType.XFill;
                        if (_sensor.Wrapper.Capabilities.Tracking_SBASSupported)
                            yield return RtkFeatureType.Sbas;
                    }

                    // SAPOS
                    if (sapos)
                        yield return RtkFeatureType.UserIdentification;
                    break;
            }
        }

		/// <summary>Starts the survey.</summary>
		/// <param name="settings">The surveySettings</param>
		/// <exception cref="OperationNotSupportedException">Equipment does not support one or more required features</exception>
		/// <exception cref="ArgumentNullException">Missing surveySettings.</exception>
		/// <exception cref="OperationCanceledException">Start survey was canceled.</exception>
        /// <example>
        /// <code>
        /// var ts = factory.CreateTotalStation("Simulated_TS");
        /// var rtk = ts.Rtk;
        /// 
        /// var correctionDataSourceNTRIP = (CorrectionDataSourceNTRIPSettings) rtk.CreateCorrectionDataSource(CorrectionDataSourceType.NtripViaGsmInternet);
        /// correctionDataSourceNTRIP.ServerAddress = "ntrip.example";
        /// correctionDataSourceNTRIP.ServerPort = 12000;
        /// correctionDataSourceNTRIP.User = "me";
        /// correctionDataSourceNTRIP.Password = "pass";
        /// correctionDataSourceNTRIP.MountPoint = "*00";
        /// correctionDataSourceNTRIP.DataFormat = CorrectionDataFormat.CmrPlus;
        /// 
        /// var rtkConnectionSettings = new SurveySettings
        /// {
        ///     CorrectionDataSource = correctionDataSourceNTRIP,
        ///     LinkParameter = rtk.CreateLinkParameter(LinkParameterType.InternalInternet),
        ///     Timeout = 15,
        ///     UseSbasCorrection = true,
        ///     UserIdentification = "MyReferenceStation"
        /// };
        /// rtk.StartSurvey(rtkConnectionSettings);
        /// </code>
        /// </example>
        public override void StartSurvey(SurveySettings settings)
        {
            // Any state other than Registered is rejected, not only a running survey, and the
            // state check comes before the null check.
            if (SurveyState != SurveyState.Registered)
                throw new OperationNotSupportedException("A RTK survey is already running.");
            if (settings == null)
                throw new ArgumentNullException("Settings");

            // The reset runs outside the try, so an exception here propagates without mapping
            // while the state is still Registered.
            _sensor.Wrapper.ResetRTKConnection();

            try
            {
                _sensor.ThrowSensorErrors();
                // Stored before connecting because the RTX branches read the correction source
                // back through SurveySettings rather than through the parameter.
                _connectionSettings = settings;
                SurveyState = SurveyState.Connecting;
                // Opens the cancel window for CancelStartSurvey; the window is closed only after
                // DoConnect returns normally.
                _rtkOperation.Cancelable = true;
                DoConnect(settings);
                SurveyState = SurveyState.Connected;
                _rtkOperation.Cancelable = false;
            }
            catch (CarpoException ce)
            {
                // Every failing path first returns the state to Registered, so a new StartSurvey
                // is allowed. Known error codes become specific exceptions here, and any other
                // code goes through the common mapper. An exception thrown inside this catch is
                // not caught by the catch (Exception) below.
                SurveyState = SurveyState.Registered;
                switch (ce.ErrorCode)
                {
                    case 1002: // Feature not enabled/not ordered
                        var featureName = string.Empty;

                        // The licence message names the feature by priority: an XFill feature in
                        // the settings wins, then an RtxOverInternet source, otherwise no name.
                        // For example, XFill with an NTRIP source gives "XFill Subscription has
                        // expired".
                        if (settings.Features.Any(f => f.Type == RtkFeatureType.XFill))
                            featureName = "XFill ";
                        else if (settings.CorrectionDataSource.Type == CorrectionDataSourceType.RtxOverInternet)
                            featureName = "RTX ";

                        throw new LicenseException(featureName + "Subscription has expired", ce);
                    case 1007: // SFG_OPERATION_CANCELLED
                        throw new OperationCanceledException("Start survey was canceled.");
                    case 1034: // SFG_INVALID_ENVIRONMENT
                        throw new BrasatecException(ce.Message, ce.ErrorCode, ce);
                    // The 3000-range codes are sorted into exception types by flag position. Codes
                    // sharing a flag pattern, such as 3004 and 3008, reach the caller identically,
                    // while 3006 and 3007 keep their code inside a BrasatecException.
                    case 3002:
                        throw new InternetNotConnectedException();
                    case 3000:
                    case 3001:
                    case 3005:
                    case 3009:
                        throw new GSMModemException(true, false, false, false);
                    case 3012:
                        throw new GSMModemException(false, true, false, false);
                    case 3015:
                        throw new GSMModemException(false, false, true, false);
                    case 3006:
                    case 3007:
                        throw new BrasatecException(ce.Message, ce.ErrorCode, ce);
                    case 3003:
                        throw new NTRIPSetupException(true, false, false, false);
                    case 3013:
                        throw new NTRIPSetupException(false, true, false, false);
                    case 3014:
                        throw new NTRIPSetupException(false, false, true, false);
                    case 3004:
                    case 3008:
                        throw new NTRIPSetupException(false, false, false, false);
                    default:
                        throw CarpoExceptionMapper.MapException(ce);
                }
            }
            catch (Exception)
            {
                SurveyState = SurveyState.Registered;
                throw;
            }
        }

        /// <summary>
        /// Builds and runs the queue for one start. Validation errors from InitializeCommandQueue
        /// are thrown before the inner try, so no Rollback is called for them.
        /// </summary>
        private void DoConnect(SurveySettings rtkConnectionSettings)
        {
            // Starts the run uncancelled, so a cancel flag left from earlier does not stop it at
            // once.
            _rtkOperation.Cancelled = false;
            InitializeCommandQueue(rtkConnectionSettings);
            try
            {
                // A false result is handled as a cancel. The OperationCanceledException thrown
                // here is caught just below and the queue is rolled back; StartSurvey then resets
                // the state again on the way out.
                if (!_commandQueue.Run())
                {
                    SurveyState = SurveyState.Registered;
                    throw new OperationCanceledException("Start survey was canceled.");
                }
            }
            catch (Exception)
            {
                // Any failure during Run, whether a device error or a cancel, is followed by
                // Rollback before the exception continues to StartSurvey.
                _commandQueue.Rollback();
                throw;
            }
            finally
            {
                // Runs after the catch, so a cancelled start still has Cancelled set while
                // Rollback runs. The flag is cleared afterwards, ready for the next start.
                _rtkOperation.Cancelled = false;
            }
        }

        /// <summary>
        /// The wrapper returns entries separated by ';', and each entry is split at its first ':'
        /// into address and name. For example, "A1:Rover;B2:Base;C3" gives (A1, Rover) and (B2,
        /// Base) and skips C3, which has no colon. A null or empty result gives an empty list, and
        /// a name may contain further colons.
        /// </summary>
        private IEnumerable<IBluetoothDevice> ScanBluetoothDevices()
        {
            var value = _sensor.Wrapper.ScanBTDevices();
            var devices = new List<IBluetoothDevice>();

            if (string.IsNullOrEmpty(value))
                return devices;

            foreach (var device in value.Split(';'))
            {
                string address, name;
                try
                {
                    var n = device.IndexOf(':');
                    if (n == -1)
                        continue;
                    address = device.Substring(0, n);
                    name = device.Substring(n + 1);
                }
                catch
                {
                    continue;
                }
                devices.Add(new BluetoothDevice(address, name));
            }
            return devices;
        }

        private IEnumerable<IRadioChannel> ScanInternalRadioChannelDelegate()
        {
            // The internal scan needs only the wrapper. The external scan forwards the serial
            // settings, with parity translated into the wrapper's enum.
            return ParseChannelList(_sensor.Wrapper.ScanForInternalRadioChannels(null));
        }

        private IEnumerable<IRadioChannel> ScanExternalRadioChannelDelegate(int port, int baudRate, int dataBits, int stopBits, Parity parity)
        {
            return ParseChannelList(_sensor.Wrapper.ScanForExternalRadioChannels(null, port, baudRate, dataBits, stopBits, MapGPSParity(parity)));
        }

        /// <summary>
        /// Only None, Odd and Even are mapped, and any other parity throws
        /// ArgumentOutOfRangeException. The external radio commands call this inside their lambdas,
        /// so an unmapped parity fails when the queue runs, not while it is built.
        /// </summary>
        private EvreMex.GPSParity MapGPSParity(Parity parity)
        {
            switch (parity)
            {
                case Parity.None:
                    return EvreMex.GPSParity.GPSParity_None;
                case Parity.Odd:
                    return EvreMex.GPSParity.GPSParity_Odd;
                case Parity.Even:
                    return EvreMex.GPSParity.GPSParity_Even;
                default:
                    throw new ArgumentOutOfRangeException("Parity.");
            }
        }

        /// <summary>
        /// Each comma-separated entry has a two-digit channel number, one separator character, then
        /// a frequency parsed with en-US rules; a '+' anywhere sets the suffix flag and is removed.
        /// For example, "07 445.5+" yields id 7, frequency 445.5 and suffix true. Unlike the
        /// Bluetooth parser, a malformed entry throws. An empty input produces one empty entry,
        /// whose Substring call throws.
        /// </summary>
        private IEnumerable<IRadioChannel> ParseChannelList(string channels)
        {
            var availableChannels = new List<IRadioChannel>();
            foreach (var channel in channels.Split(','))
            {
                var isSuffix = channel.Contains("+");

                var cleanedChannel = channel.Replace("+", string.Empty);
                var id = int.Parse(cleanedChannel.Substring(0, 2));
                var frequency = double.Parse(cleanedChannel.Substring(3), CultureInfo.GetCultureInfo("en-US"));
                availableChannels.Add(new RadioChannel(id, frequency, isSuffix));
            }
            return availableChannels;
        }

        /// <summary>
        /// Translates the settings into commands in execution order: link commands first, then
        /// XFill, SBAS and user identification. Most device arguments are read inside lambdas, so
        /// they are evaluated when the queue runs, while the NTRIP address string is fixed here. A
        /// link parameter or correction source of the wrong type fails its cast while the queue is
        /// built.
        /// </summary>
        private void InitializeCommandQueue(SurveySettings rtkConnectionSettings)
        {
			/** Features handling **/
            var hasXFillFeature = rtkConnectionSettings.Features.Any(f => f.Type == RtkFeatureType.XFill);
            var hasSbasFeature = rtkConnectionSettings.Features.Any(f => f.Type == RtkFeatureType.Sbas);

            var userIdentification = string.Empty;
            // Single throws if more than one UserIdentification feature is present. An empty
            // UserId counts as no identification, and no command is added.
            if (rtkConnectionSettings.Features.Any(f => f.Type == RtkFeatureType.UserIdentification))
            {
                var rtkFeature = rtkConnectionSettings.Features.Single(f => f.Type == RtkFeatureType.UserIdentification);
                userIdentification = ((RtkFeatureUserIdentification)rtkFeature).UserId;
            }

            // Default epoch value for StartRTX and StartRTXOverIP. Each RTX branch replaces it
            // with 0.0 when the ItRF2000 epoch is chosen, and any other epoch keeps 2005.0.
            var itrfEpoch = 2005.0;

            switch (rtkConnectionSettings.LinkParameter.Type)
            {
				/** Setup RADIO Link Parameter **/
				case LinkParameterType.InternalRadio:
			        var internalRadioLinkParameter = (ILinkParameterInternalRadioSettings)rtkConnectionSettings.LinkParameter;

                    // A negative channel ID means no channel command is queued.
                    if (internalRadioLinkParameter.ChannelId >= 0)
                        _commandQueue.Enqueue(new Command(() => _sensor.Wrapper.SetInternalRadioChannel(internalRadioLinkParameter.ChannelId)));

                    var radioCorrectionDataSource = (ICorrectionDataSourceRadioSettings)rtkConnectionSettings.CorrectionDataSource;

                    // Any radio source other than RadioRover is treated as a base and cast to the
                    // base settings type.
                    if (radioCorrectionDataSource.Type == CorrectionDataSourceType.RadioRover)
                    {
                        var radioRoverSettings = (ICorrectionDataSourceRadioRoverSettings)radioCorrectionDataSource;

                        // Setup RTK rover connectivity
                        _commandQueue.Enqueue(
                            new Command(
                                () => _sensor.Wrapper.StartRTKRover(mapDataType(radioRoverSettings.DataFormat),
                                                                    radioRoverSettings.BaseStationIndex, _sensor.Wrapper.Capabilities.DLink_InternalRadioPortSupported, false),
                                () => _sensor.Wrapper.StopRTK()));
                    }
                    else
                    {
                        var radioBaseSettings = (ICorrectionDataSourceRadioBaseSettings)radioCorrectionDataSource;

                        // A base needs a non-empty Name. Name and Code are each accepted up to 16
                        // characters, and a 17-character value throws.
                        if (string.IsNullOrEmpty(radioBaseSettings.Name))
                        {
                            throw new ArgumentException("Missing correction data source settings.", "Name");
                        }
                        if (radioBaseSettings.Name.Length > 16)
                        {
                            throw new ArgumentException("Name parameter should be less than 16 characters.");
                        }

                        if (radioBaseSettings.Code.Length > 16)
                        {
                            throw new ArgumentException("Code parameter should be less than 16 characters.");
                        }

                        // The base position goes to the wrapper as latitude, longitude and height,
                        // the reverse of the Coordinates constructor order used elsewhere in this
                        // class.
                        _commandQueue.Enqueue(new Command(() => _sensor.Wrapper.StartRTKBase(mapDataType(radioBaseSettings.DataFormat),
                                                      radioBaseSettings.StationIndex, _sensor.Wrapper.Capabilities.DLink_InternalRadioPortSupported, false, radioBaseSettings.Coordinates.Latitude,
                                                                radioBaseSettings.Coordinates.Longitude, radioBaseSettings.Coordinates.Height, radioBaseSettings.AntennaHeight, radioBaseSettings.Name, radioBaseSettings.Code),
                                () => _sensor.Wrapper.StopRTK()));
                    }

                    break;
				/** Setup RADIO Link Parameter **/
				case LinkParameterType.ExternalRadio:
                    {
                        // Rover and base handling match the internal radio, but the port and
                        // serial settings come from the external link parameter and no channel
                        // command is added.
                        var externalRadioLinkParameter = (ILinkParameterExternalRadioSettings)rtkConnectionSettings.LinkParameter;

                        var radioCorrectionDataSource1 = (ICorrectionDataSourceRadioSettings)rtkConnectionSettings.CorrectionDataSource;

                        if (radioCorrectionDataSource1.Type == CorrectionDataSourceType.RadioRover)
                        {
                            var radioRoverSettings = (ICorrectionDataSourceRadioRoverSettings)radioCorrectionDataSource1;

                            // Setup RTK rover connectivity
                            _commandQueue.Enqueue(
                                new Command(
                                    () => _sensor.Wrapper.StartRTKRover(mapDataType(radioRoverSettings.DataFormat),radioRoverSettings.BaseStationIndex,
                                                                        externalRadioLinkParameter.Port, externalRadioLinkParameter.BaudRate, externalRadioLinkParameter.DataBits,
                                                                        externalRadioLinkParameter.StopBits, MapGPSParity(externalRadioLinkParameter.Parity), false),
                                    () => _sensor.Wrapper.StopRTK()));
                        }
                        else
                        {
                            var radioBaseSettings = (ICorrectionDataSourceRadioBaseSettings)radioCorrectionDataSource1;

                            if (string.IsNullOrEmpty(radioBaseSettings.Name))
                            {
                                throw new ArgumentException("Missing correction data source settings.",
                                                            "Name");
                            }
                            if (radioBaseSettings.Name.Length > 16)
                            {
                                throw new ArgumentException("Name parameter should be less than 16 characters.");
                            }

                            if (radioBaseSettings.Code.Length > 16)
                            {
                                throw new ArgumentException("Code parameter should be less than 16 characters.");
                            }


                            _commandQueue.Enqueue(new Command(() => _sensor.Wrapper.StartRTKBase(mapDataType(radioBaseSettings.DataFormat),
                                                                                                 radioBaseSettings.StationIndex,
                                                                                                 externalRadioLinkParameter.Port,
                                                                                                 externalRadioLinkParameter.BaudRate, externalRadioLinkParameter.DataBits,
                                                                                                 externalRadioLinkParameter.StopBits, MapGPSParity(externalRadioLinkParameter.Parity), false,
                                                                                                 radioBaseSettings.Coordinates.Latitude, radioBaseSettings.Coordinates.Longitude, radioBaseSettings.Coordinates.Height, radioBaseSettings.AntennaHeight, radioBaseSettings.Name, radioBaseSettings.Code),
                                () => _sensor.Wrapper.StopRTK()));
                        }

                        break;
                    }
                /** Setup INTERNET Link Parameter **/
                case LinkParameterType.InternalInternet:
                    {
                        var internalInternetSettings = (ILinkParameterInternalInternetSettings)rtkConnectionSettings.LinkParameter;

                        // An APN is required for both correction sources on this link.
                        if (string.IsNullOrEmpty(internalInternetSettings.APN))
                        {
                            throw new ArgumentException("Missing link parameter settings.", "APN");
                        }

                        if (rtkConnectionSettings.CorrectionDataSource.Type == CorrectionDataSourceType.NtripViaGsmInternet)
                        {
                            // SAPOS, VRS based on GPRS NTRIP connection

                            // Get NTRIP correction data source
                            var ntripSettings = (ICorrectionDataSourceNTRIPSettings)rtkConnectionSettings.CorrectionDataSource;

                            if (string.IsNullOrEmpty(ntripSettings.ServerAddress))
                            {
                                throw new ArgumentException("Missing correction data source settings.", "ServerAddress");
                            }

                            // Setup RTK rover connectivity
                            _commandQueue.Enqueue(new Command(
                                                      () => _sensor.Wrapper.StartRTKRover(mapDataType(ntripSettings.DataFormat), -1,
                                                                                          _sensor.Wrapper.Capabilities.DLink_InternalModemPort, false),
                                                      () => _sensor.Wrapper.StopRTK()));

                            // Setup internal internet connectivity (via GSM)
                            _commandQueue.Enqueue(new Command(() =>
                                                  {
                                                      // Set inside the lambda so that progress reported
                                                      // during this call is read as NTRIP start stages.
                                                      _rtkOperation.ProgressReportType = EvreMex.ProgressReportTypes.PROGRESSREPORT_NTRIP;
                                                      _sensor.Wrapper.ConnectViaGprs(internalInternetSettings.Pin,
                                                          internalInternetSettings.APN, internalInternetSettings.User,
                                                          internalInternetSettings.Password, "8.8.8.8",
                                                          _rtkOperation);
                                                  }, () => _sensor.Wrapper.DisConnectViaGprs()));

                            // Built once from ServerAddress and ServerPort; for example,
                            // "ntrip.example" and 12000 give "ntrip.example:12000". Later changes
                            // to those properties are not picked up, unlike MountPoint, which is
                            // read when the commands run.
                            var address = string.Format("{0}:{1}", ntripSettings.ServerAddress, ntripSettings.ServerPort);

                            // Mount point step with no undo. It does nothing when a mount point is
                            // already set. Otherwise it fetches the source table over the GPRS
                            // link opened one step earlier and lets RequestMountPoint pick an
                            // entry, and an empty choice throws ArgumentException.
                            _commandQueue.Enqueue(new Command(() =>
                                                                {
                                                                    if (!string.IsNullOrEmpty(ntripSettings.MountPoint))
                                                                        return;
                                                                    // The cast needs the concrete settings class,
                                                                    // because RequestMountPoint is called on it rather
                                                                    // than on the interface.
                                                                    var ntripSettingsWithMountPoint = (CorrectionDataSourceNTRIPSettings)ntripSettings;
                                                                    ntripSettingsWithMountPoint.MountPoint = ntripSettingsWithMountPoint.RequestMountPoint(() =>
                                                                        {
                                                                            // Both the source table request and its parsing run
                                                                            // inside RequestMountPoint's delegate, over the GPRS
                                                                            // connection that the previous command opened.
                                                                            var sourceTable = _sensor.Wrapper.GetViaGprsNtripSourceTable(address);
                                                                            return _sensor.Wrapper.ExtractSourceTableFromString(sourceTable);
                                                                        });
                                                                    if (string.IsNullOrEmpty(ntripSettings.MountPoint))
                                                                    {
                                                                        throw new ArgumentException("No mount point.");
                                                                    }
                                                                }, null));

                            // Start RTK rover's internal NTRIP client connectivity (via GPRS)
                            _commandQueue.Enqueue(new Command(
                                                      () =>
                                                      {
                                                          _rtkOperation.ProgressReportType = EvreMex.ProgressReportTypes.PROGRESSREPORT_NTRIP;
                                                          // Credentials are sent as "user:password", for
                                                          // example "me:pass"; an empty user and password give
                                                          // ":".
                                                          _sensor.Wrapper.ConnectViaGprsToNTRIP(address,
                                                                                              string.Format("{0}:{1}", ntripSettings.User, ntripSettings.Password),
                                                                                              ntripSettings.MountPoint,
                                                                                              _rtkOperation);
                                                      }, () => _sensor.Wrapper.DisConnectViaGprsToNTRIP()));
                        }
                        else if (rtkConnectionSettings.CorrectionDataSource.Type == CorrectionDataSourceType.RtxOverInternet)
                        {
                            // The licence check runs while the queue is built, so a missing RTX
                            // licence throws before any command runs.
                            _sensor.ThrowIfAdvancedNotLicensed("RTX");

                            // Read back through SurveySettings, which StartSurvey set to the same
                            // settings object just before.
                            var rtxOverIPSettings = (CorrectionDataSourceRtxSettings)SurveySettings.CorrectionDataSource;

                            if (rtxOverIPSettings.Epoch == ITRF2008Epoch.ItRF2000)
                            {
                                itrfEpoch = 0.0;
                            }
                            
                            // Setup RTK rover connectivity
                            _commandQueue.Enqueue(new Command(
                                                      () => _sensor.Wrapper.StartRTKRover(mapDataType(CorrectionDataFormat.Cmrx), -1,
                                                                                          _sensor.Wrapper.Capabilities.DLink_InternalModemPort, false),
                                                      () => _sensor.Wrapper.StopRTK()));

                            // Setup internal internet connectivity (via GSM)
                            _commandQueue.Enqueue(new Command(() =>
                                                  {
                                                      _rtkOperation.ProgressReportType = EvreMex.ProgressReportTypes.PROGRESSREPORT_NTRIP;
                                                      _sensor.Wrapper.ConnectViaGprs(internalInternetSettings.Pin,
                                                                                     internalInternetSettings.APN,
                                                                                     internalInternetSettings.User,
                                                                                     internalInternetSettings.Password,
                                                                                     "8.8.8.8",
                                                                                     _rtkOperation);
                                                  }, () => _sensor.Wrapper.DisConnectViaGprs()));

                            // The RTX start has no undo and sits between the GPRS connect and the
                            // NTRIP connect.
                            _commandQueue.Enqueue(new Command(() => _sensor.Wrapper.StartRTXOverIP(itrfEpoch,
                                                                                                   (int)rtxOverIPSettings.TectonicPlate), null));



                            _commandQueue.Enqueue(new Command(() =>
                                                  {
                                                      _rtkOperation.ProgressReportType = EvreMex.ProgressReportTypes.PROGRESSREPORT_NTRIP;
                                                      // The RTX stream uses a fixed server and mount point
                                                      // with empty credentials, not values from the
                                                      // settings.
                                                      _sensor.Wrapper.ConnectViaGprsToNTRIP("www.BrimetoGlobal.net:2101", "", "TGIP", _rtkOperation);
                                                  }, () => _sensor.Wrapper.DisConnectViaGprsToNTRIP()));
                        }

                        break;
                    }
                /** Setup INTERNET Link Parameter **/
                case LinkParameterType.ControllerInternet:
                    // SAPOS, VRS, RTX
                    if (rtkConnectionSettings.CorrectionDataSource.Type == CorrectionDataSourceType.NtripViaGsmInternet ||
						rtkConnectionSettings.CorrectionDataSource.Type == CorrectionDataSourceType.RtxNtripVariableCorrections)
                    {
                        // SAPOS, VRS
                        // Get NTRIP correction data source
                        var ntripSettings = (ICorrectionDataSourceNTRIPSettings)rtkConnectionSettings.CorrectionDataSource;

                        if (string.IsNullOrEmpty(ntripSettings.ServerAddress))
                        {
                            throw new ArgumentException("Missing correction data source settings.", "ServerAddress");
                        }

                        // Setup RTK rover connectivity
                        _commandQueue.Enqueue(
                            new Command(
                                () => _sensor.Wrapper.StartRTKRover(mapDataType(ntripSettings.DataFormat), -1, 1, true),
                                () => _sensor.Wrapper.StopRTK()));

                        // The VRS variant adds a step with no undo that sends the settings'
                        // position for the GGA message, before the mount point and connect steps.
                        if (ntripSettings.Type == CorrectionDataSourceType.RtxNtripVariableCorrections)
                        {
                            var ntripWithVrsPositionSettings = (ICorrectionDataSourceNTRIPWithVRSPositionSettings)rtkConnectionSettings.CorrectionDataSource;

                            _commandQueue.Enqueue(
                                new Command(
                                    () =>
                                        _sensor.Wrapper.SetUserPositionForGGA(ntripWithVrsPositionSettings.Coordinates.Latitude, ntripWithVrsPositionSettings.Coordinates.Longitude, ntripWithVrsPositionSettings.Coordinates.Height)));
                        }


                        var address = string.Format("{0}:{1}", ntripSettings.ServerAddress, ntripSettings.ServerPort);

                        // Mount point step for the controller path, with no undo argument. The
                        // GetSourceTable stage is raised just before the table is requested.
                        _commandQueue.Enqueue(new Command(() =>
                        {
                            _rtkOperation.ProgressReportType = EvreMex.ProgressReportTypes.PROGRESSREPORT_NTRIP;
                            if (string.IsNullOrEmpty(ntripSettings.MountPoint))
                            {
                                var ntridSettingsMountPoint = (CorrectionDataSourceNTRIPSettings)ntripSettings;

                                OnRtkGprsNtripConnectionProgress(GPRSNtripStartStatus.GetSourceTable);

                                ntridSettingsMountPoint.MountPoint = ntridSettingsMountPoint.RequestMountPoint(
                                    () =>
                                    {
                                        try
                                        {
                                            // The table is fetched over the controller's internet
                                            // connection, with an empty second argument.
                                            var sourceTable = _sensor.Wrapper.GetInternetNtripSourceTable(address, string.Empty);
                                            return _sensor.Wrapper.ExtractSourceTableFromString(sourceTable);
                                        }
                                        catch (CarpoException ce)
                                        {
                                            // Error 3002 is raised as a plain BrasatecException
                                            // carrying the original code. Every other
                                            // CarpoException goes through the common mapper.
                                            switch (ce.ErrorCode)
                                            {
                                                case 3002: // NO_CELLULAR_CONNECTION
                                                    throw new BrasatecException(ce.Message, ce.ErrorCode, ce);
                                                default:
                                                    throw CarpoExceptionMapper.MapException(ce);
                                            }
                                        }
                                    });
                                if (string.IsNullOrEmpty(ntripSettings.MountPoint))
                                {
                                    throw new ArgumentException("No mount point.");
                                }
                            }
                        }));



                        // Start RTK rover's internal NTRIP client connectivity (via Internet)
                        _commandQueue.Enqueue(new Command(() =>
                                              {
                                                  // These NTRIP stages are reported one after
                                                  // another before the blocking connect call. A caller
                                                  // watching progress therefore sees the start stage
                                                  // before the connection attempt starts. They are the
                                                  // driver's own stages, raised directly, not GPRS
                                                  // start stages read by ProgressHandler.
                                                  OnRtkGprsNtripConnectionProgress(GPRSNtripStartStatus.InitNTRIP);

                                                  // Retrieve reference station information before connecting to NTRIP to avoid incorrect
                                                  // error code 705 setting state to invalid environment
                                                  OnRtkGprsNtripConnectionProgress(GPRSNtripStartStatus.StartNTRIP);

                                                  // Connects with the mount point as resolved by the
                                                  // previous step, passing "all" as the second
                                                  // argument and an empty last argument.
                                                  _sensor.Wrapper.ConnectViaInternetToNTRIP(ntripSettings.MountPoint, "all", address, string.Format("{0}:{1}", ntripSettings.User, ntripSettings.Password), string.Empty);
                                                  // NTRIPRunning is raised only after the blocking
                                                  // connect returns without throwing.
                                                  OnRtkGprsNtripConnectionProgress(GPRSNtripStartStatus.NTRIPRunning);
                                              }, () => _sensor.Wrapper.DisConnectViaInternetToNTRIP()));
                    }
                    else if (rtkConnectionSettings.CorrectionDataSource.Type == CorrectionDataSourceType.RtxOverInternet)
                    {
                        // RTX
                        _sensor.ThrowIfAdvancedNotLicensed("RTX");

                        // RTX over the controller uses the same licence and epoch handling as the
                        // internal RTX path. It has no GPRS step, and the stream connects through
                        // the controller internet call.
                        var rtxOverIPSettings = (CorrectionDataSourceRtxSettings)SurveySettings.CorrectionDataSource;

                        if (rtxOverIPSettings.Epoch == ITRF2008Epoch.ItRF2000)
                        {
                            itrfEpoch = 0.0;
                        }

                        // Setup RTK rover connectivity
                        _commandQueue.Enqueue(new Command(
                            () => _sensor.Wrapper.StartRTKRover(mapDataType(CorrectionDataFormat.Cmrx), -1, _sensor.Wrapper.Capabilities.DLink_InternalModemPort, false),
                            () => _sensor.Wrapper.StopRTK()));

                        // Same RTX start as the internal path, again with no undo.
                        _commandQueue.Enqueue(new Command(() => _sensor.Wrapper.StartRTXOverIP(itrfEpoch, (int)rtxOverIPSettings.TectonicPlate), null));

                        // Fixed server and mount point with empty credentials, through the
                        // controller's internet NTRIP call.
                        _commandQueue.Enqueue(
                            new Command(
                                () => _sensor.Wrapper.ConnectViaInternetToNTRIP("TGIP", "all", "www.BrimetoGlobal.net:2101", string.Empty, string.Empty),
                                () => _sensor.Wrapper.DisConnectViaInternetToNTRIP()));
                    }
                    break;
				/** Setup GSM (modem) Link Parameter **/
				case LinkParameterType.InternalModem:
                    // The internal modem expects the internal GSM source type. DialCommand and
                    // DialInNumber are checked before anything is queued, while DialInitCommand is
                    // not checked.
                    var gsmSettings = (ICorrectionDataSourceGSMInternalSettings)rtkConnectionSettings.CorrectionDataSource;

                    if (string.IsNullOrEmpty(gsmSettings.DialCommand))
                    {
                        throw new ArgumentException("Missing correction data source settings.", "DialCommand");
                    }
                    if (string.IsNullOrEmpty(gsmSettings.DialInNumber))
                    {
                        throw new ArgumentException("Missing correction data source settings.", "DialInNumber");
                    }

                    // Start RTK rover's internal GMS client connectivity
                    _commandQueue.Enqueue(new Command(
                                              () => _sensor.Wrapper.StartRTKRover(mapDataType(gsmSettings.DataFormat), -1, _sensor.Wrapper.Capabilities.DLink_InternalModemPort, false),
                                              () => _sensor.Wrapper.StopRTK()));

                    var internalGSM = (ILinkParameterInternalModemSettings)rtkConnectionSettings.LinkParameter;

                    _commandQueue.Enqueue(new Command(
                                              () =>
                                              {
                                                  // The dial and the hang-up both report as
                                                  // MODEMDIALIN, so their progress is mapped to dial
                                                  // status events.
                                                  _rtkOperation.ProgressReportType = EvreMex.ProgressReportTypes.MODEMDIALIN;
                                                  _sensor.Wrapper.GSMDialInInternal(internalGSM.Pin,
                                                                                  gsmSettings.DialInitCommand,
                                                                                  gsmSettings.DialCommand,
                                                                                  gsmSettings.DialInNumber, _rtkOperation);
                                              },
                                              () =>
                                              {
                                                  _rtkOperation.ProgressReportType = EvreMex.ProgressReportTypes.MODEMDIALIN;
                                                  _sensor.Wrapper.GSMHangUpInternal(_rtkOperation);
                                              }));

                    break;
				/** Setup GSM (modem) Link Parameter **/
				case LinkParameterType.BluetoothModem:

                    // The Bluetooth path queues three steps in order, each with its stop call:
                    // rover start, Bluetooth connect to the modem, then the external dial-in.
                    var gsm = (ICorrectionDataSourceGSMSettings)rtkConnectionSettings.CorrectionDataSource;

                    // Start RTK rover's internal GMS client connectivity
                    _commandQueue.Enqueue(new Command(
                                              () => _sensor.Wrapper.StartRTKRover(mapDataType(gsm.DataFormat), -1, 18, false),
                                              () => _sensor.Wrapper.StopRTK()));

                    var bluetoothModem = (ILinkParameterBluetoothModemSettings)rtkConnectionSettings.LinkParameter;

                    // BluetoothAddress is required, while BluetoothPin and ModemPin are not
                    // checked.
                    if (string.IsNullOrEmpty(bluetoothModem.BluetoothAddress))
                    {
                        throw new ArgumentException("Missing link parameter settings.", "BluetoothAddress");
                    }

                    _commandQueue.Enqueue(new Command(
                                              () => _sensor.Wrapper.ConnectViaBluetoothToModem(
                                                  bluetoothModem.BluetoothAddress,
                                                  bluetoothModem.BluetoothPin),
                                              () => _sensor.Wrapper.DisConnectViaBluetoothToModem()));

                    //External Modem connections are being called through the controller
                    _commandQueue.Enqueue(new Command(
                                              () =>
                                              {
                                                  _rtkOperation.ProgressReportType = EvreMex.ProgressReportTypes.MODEMDIALIN;
                                                  _sensor.Wrapper.GSMDialInExternal(bluetoothModem.ModemPin,
                                                                                  gsm.DialInitCommand,
                                                                                  gsm.DialCommand,
                                                                                  gsm.DialInNumber,
                                                                                  gsm.HangUpCommand,
                                                                                  _rtkOperation);
                                              },
                                              () =>
                                              {
                                                  _rtkOperation.ProgressReportType = EvreMex.ProgressReportTypes.MODEMDIALIN;
                                                  _sensor.Wrapper.GSMHangUpExternal(gsm.HangUpCommand, _rtkOperation);
                                              }));
                    // DialCommand, DialInNumber and HangUpCommand must all be non-empty, and these
                    // checks run after the three commands are already queued.
                    if (string.IsNullOrEmpty(gsm.DialCommand))
                    {
                        throw new ArgumentException("Missing corrction data source settings.", "DialCommand");
                    }
                    if (string.IsNullOrEmpty(gsm.DialInNumber))
                    {
                        throw new ArgumentException("Missing corrction data source settings.", "DialInNumber");
                    }
                    if (string.IsNullOrEmpty(gsm.HangUpCommand))
                    {
                        throw new ArgumentException("Missing corrction data source settings.", "HangUpCommand");
                    }
                    break;
				/** Setup GSM (modem) Link Parameter **/
				case LinkParameterType.ControllerModem:
                    // The controller modem checks all three dial settings first. It then starts
                    // the rover on the link parameter's port, with true as the last argument.
                    var controllerModem = (ILinkParameterControllerModemSettings)rtkConnectionSettings.LinkParameter;

                    var gsmSettings2 = (ICorrectionDataSourceGSMSettings)rtkConnectionSettings.CorrectionDataSource;

                    if (string.IsNullOrEmpty(gsmSettings2.DialCommand))
                    {
                        throw new ArgumentException("Missing correction data source settings.", "DialCommand");
                    }
                    if (string.IsNullOrEmpty(gsmSettings2.DialInNumber))
                    {
                        throw new ArgumentException("Missing correction data source settings.", "DialInNumber");
                    }
                    if (string.IsNullOrEmpty(gsmSettings2.HangUpCommand))
                    {
                        throw new ArgumentException("Missing correction data source settings.", "HangUpCommand");
                    }


                    _commandQueue.Enqueue(new Command(() => _sensor.Wrapper.StartRTKRover(mapDataType(gsmSettings2.DataFormat),
                                                                                          -1, controllerModem.Port, true),
                                                      () => _sensor.Wrapper.StopRTK()));

                    //External Modem connections are being called through the controller
                    _commandQueue.Enqueue(new Command(
                                              () =>
                                              {
                                                  _rtkOperation.ProgressReportType = EvreMex.ProgressReportTypes.MODEMDIALIN;
                                                  _sensor.Wrapper.GSMDialInExternal(controllerModem.Pin,
                                                                                  gsmSettings2.DialInitCommand,
                                                                                  gsmSettings2.DialCommand,
                                                                                  gsmSettings2.DialInNumber,
                                                                                  gsmSettings2.HangUpCommand,
                                                                                  _rtkOperation);
                                              },
                                              () =>
                                              {
                                                  // The hang-up reuses the HangUpCommand validated
                                                  // above.
                                                  _rtkOperation.ProgressReportType = EvreMex.ProgressReportTypes.MODEMDIALIN;
                                                  _sensor.Wrapper.GSMHangUpExternal(gsmSettings2.HangUpCommand, _rtkOperation);
                                              }));


					break;
            // The RTX service link starts RTX directly on the receiver, with no rover start or
            // network step, and its undo is StopRTXAndXFill.
            case LinkParameterType.ServiceRtx:
                _sensor.ThrowIfAdvancedNotLicensed("RTX");
                var rtxSettings = (CorrectionDataSourceRtxSettings)SurveySettings.CorrectionDataSource;

                if (rtxSettings.Epoch == ITRF2008Epoch.ItRF2000)
                {
                    itrfEpoch = 0.0;
                }

                _commandQueue.Enqueue(new Command(() => _sensor.Wrapper.StartRTX(itrfEpoch, (int)rtxSettings.TectonicPlate),
                                                  () => _sensor.Wrapper.StopRTXAndXFill()));

                break;
            // SBAS service link: enables SBAS, with disabling as the undo.
            case LinkParameterType.ServiceSbas:
                _commandQueue.Enqueue(new Command(() => _sensor.Wrapper.EnableSBAS(true),
                                                  () => _sensor.Wrapper.EnableSBAS(false)));
                break;
            default:
                    // Link types not named above throw before anything is queued.
                    throw new ArgumentException("Invalid link type.", "Rtk connection settings");
            }

            // Features
            if (hasXFillFeature)
			{

                // XFill is licence-checked under the RTX name while the queue is built, after the
                // link commands are already queued. It shares StopRTXAndXFill as its undo with the
                // RTX service link.
                _sensor.ThrowIfAdvancedNotLicensed("RTX");
                

				_commandQueue.Enqueue(
                        new Command(() => _sensor.Wrapper.StartXFill(),
                                    () => _sensor.Wrapper.StopRTXAndXFill()));
			}

            // Added regardless of link type; for a ServiceSbas link this queues a second enable
            // and disable pair.
            if(hasSbasFeature)
            {
                _commandQueue.Enqueue(new Command(() => _sensor.Wrapper.EnableSBAS(true),
                                                  () => _sensor.Wrapper.EnableSBAS(false)));
            }

            if(!string.IsNullOrEmpty(userIdentification))
            {
                // The undo clears the code by setting an empty string.
                _commandQueue.Enqueue(new Command(() => _sensor.Wrapper.SetUserIdentificationCode(userIdentification), () => _sensor.Wrapper.SetUserIdentificationCode("")));
            }
        }

		/// <summary>
		/// Asks the wrapper to compute plates for the position, then reads neighbour entries 0 to
		/// 4, so the result always has five entries. Each entry holds the distance, the inside flag
		/// and the plate number cast to the enum.
		/// </summary>
		private IEnumerable<TectonicPlateInfo> GetTectonicPlate(Coordinates coordinates)
        {
            var tectonicPlates = new List<TectonicPlateInfo>();
            _sensor.Wrapper.GetRTXPlates(coordinates.Latitude, coordinates.Longitude, coordinates.Height);
            for (var i = 0; i < 5; i++)
			{
				bool inside;
				int plate;
				double distance;
                _sensor.Wrapper.GetRTXNeighborPlate(i, out inside, out plate, out distance);
                tectonicPlates.Add(new TectonicPlateInfo { Distance = distance, Inside = inside, TectonicPlate = (TectonicPlate)plate });
            }

            return tectonicPlates;
        }

        /// <summary>
        /// Maps the public correction format to the wrapper's enum one to one, and any other value
        /// throws ArgumentException. Because the callers run inside command lambdas, an unknown
        /// format fails during Run, not while the queue is built.
        /// </summary>
        private EvreMex.RTKFormat mapDataType(CorrectionDataFormat dataType)
        {
            switch (dataType)
			{
				case CorrectionDataFormat.Cmr:
					return EvreMex.RTKFormat.RTK_CMR;
				case CorrectionDataFormat.CmrPlus:
					return EvreMex.RTKFormat.RTK_CMRPlus;
				case CorrectionDataFormat.Rtcm21:
					return EvreMex.RTKFormat.RTK_RTCM_21;
				case CorrectionDataFormat.Rtcm22:
					return EvreMex.RTKFormat.RTK_RTCM_22;
				case CorrectionDataFormat.Rtcm23:
					return EvreMex.RTKFormat.RTK_RTCM_23;
				case CorrectionDataFormat.Rtcm30:
					return EvreMex.RTKFormat.RTK_RTCM_30;
				case CorrectionDataFormat.RtcmDgps:
					return EvreMex.RTKFormat.RTK_RTCM_DGPS;
				case CorrectionDataFormat.CmrOems:
					return EvreMex.RTKFormat.RTK_CMROEMSmart;
				case CorrectionDataFormat.CmrSmartAnt:
					return EvreMex.RTKFormat.RTK_CMRSmartAnt;
				case CorrectionDataFormat.Cmrx:
					return EvreMex.RTKFormat.RTK_CMRx;
				default:
					throw new ArgumentException("Data type.");
			}
        }
    }
}
