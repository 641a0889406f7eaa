/*
 * Routes events raised by the native GNSS wrapper to the sensor's feature objects and to the
 * sensor's own connection state. GnssCallback declares one handler per event kind, and
 * GnssCarpoCallback implements each one by checking a cached feature reference and calling its
 * Fire or Process method. GnssServerSensorBase builds the callback before the wrapper and passes
 * it to the wrapper's constructor. During Connect it calls Initialize after
 * FeatureContainer.Initialize, and it calls Reset after a native disconnect succeeds. Connection
 * and sensor-error events act on the sensor directly, so they take effect whether or not
 * Initialize has run.
 */
using Brimeto.Brasatec.Connection;

using EvreMex;

namespace Brimeto.Brasatec.Driver.ServerBase.Server.Gnss
{
    /// <summary>
    /// Defines the set of events the wrapper can deliver. GnssCarpoCallback is the implementation
    /// that GnssServerSensorBase hands to GnssWrapper.
    /// </summary>
    internal abstract class GnssCallback
    {
        public abstract void HandleTiltData(GPSSensorStatus status, double tiltX, double tiltY, double tilt);
        public abstract void HandlePosition(GnssMeasurementResults results);
        public abstract void HandleSatellites(GnssSVInfo info);

        public abstract void HandleReferenceStation(GnssRefStation reference);

        public abstract void HandleBattery(GnssBatteryData battery);

        public abstract void HandleDatumRTCMParameters(DatumRTCMParameters data);

        public abstract void HandleDatumRTCMGridResiduals(DatumRTCMGridResiduals data);

        public abstract void HandleRadioBatteryLow();

        public abstract void HandleConnection(COMError connectionError);

        public abstract void HandleDataLoggingInfoUpdate(GnssDataLoggingInfo dataLoggingInfo);

        public abstract void HandleReceiverFileListUpdate(GnssReceiverFile receiverFile);

        public abstract void HandleReceiverSessionListUpdate(GnssSessionList sessionList);

        public abstract void HandleNtripByteCount(int byteCount);

        public abstract void HandleSensorError(SensorException error);
    }

    /// <summary>
    /// Forwards native GNSS events to the feature objects. The feature fields are null before
    /// Initialize and after Reset, and while they are null most events are dropped.
    /// </summary>
    internal class GnssCarpoCallback : GnssCallback
    {
        /// <summary>
        /// Set once at construction and never cleared. Initialize uses it to look up features, and
        /// the connection and error handlers use it directly.
        /// </summary>
        private readonly GnssServerSensorBase _sensor;
        private Features.Gnss.BrasatecPower _power;
        private Features.Gnss.BrasatecSatellites _satellites;
        private Features.Gnss.BrasatecPositioning _positioning;
        private Features.Gnss.BrasatecRtk _rtk;
        private Features.Gnss.BrasatecElectronicBubbleBeta _bubble;
        private Features.Gnss.BrasatecRtxQuickStartBeta _rtxQuickStart;
        private Features.Gnss.BrasatecDataLogSurveyBeta _dataLogSurveyBeta;
        private Features.Gnss.BrasatecReceiverFilesBeta _gnssReceiverFilesBeta;

        /// <summary>
        /// Keeps a battery update that arrived before Initialize so it can be replayed once the
        /// power feature exists. Only the latest such update is kept.
        /// </summary>
        private GnssBatteryData _missedBatteryUpdate;
        private Features.Gnss.BrasatecTiltedMeasurement _tiltedMeasurement;

        public GnssCarpoCallback(GnssServerSensorBase sensor)
        {
            _sensor = sensor;
        }

        /// <summary>
        /// Each feature is fetched through the sensor's FeatureContainer and cast to its concrete
        /// class. A cast on a non-null object of a different class throws InvalidCastException, and
        /// the fields assigned before that cast stay set. _power is assigned first so the battery
        /// replay below can reach it.
        /// </summary>
        public void Initialize()
        {
            _power =
                (Features.Gnss.BrasatecPower)
                _sensor.FeatureContainer.GetInterface<Interfaces.Power.IBrasatecPower>(true);
            // Replayed straight after _power is set, so the replay is delivered and not stored
            // again. The stored value is never cleared, so every later Initialize replays it too.
            if (_missedBatteryUpdate != null)
                HandleBattery(_missedBatteryUpdate);
            _satellites = (Features.Gnss.BrasatecSatellites)
                _sensor.FeatureContainer.GetInterface<Interfaces.Gnss.Satellites.IBrasatecSatellites>(true);
            _positioning =
                (Features.Gnss.BrasatecPositioning)
                _sensor.FeatureContainer.GetInterface<Interfaces.Gnss.Positioning.IBrasatecPositioning>(true);
            _tiltedMeasurement =
                (Features.Gnss.BrasatecTiltedMeasurement)
                _sensor.FeatureContainer.GetInterface<Interfaces.Gnss.Positioning.IBrasatecTiltedMeasurementBeta>(true);
            _rtk =
                (Features.Gnss.BrasatecRtk)
                _sensor.FeatureContainer.GetInterface<Interfaces.Gnss.Rtk.IBrasatecRtkSurvey>(true);
            _bubble =
                (Features.Gnss.BrasatecElectronicBubbleBeta)
                    _sensor.FeatureContainer.GetInterface<Interfaces.Gnss.ElectronicBubble.IBrasatecElectronicBubbleBeta>(true);
            _rtxQuickStart = (Features.Gnss.BrasatecRtxQuickStartBeta)
                    _sensor.FeatureContainer.GetInterface<Interfaces.Gnss.RtxQuickStart.IBrasatecRtxQuickStartBeta>(true);
            _dataLogSurveyBeta = (Features.Gnss.BrasatecDataLogSurveyBeta)_sensor.FeatureContainer.GetInterface<Interfaces.Gnss.DataLog.IBrasatecDataLogSurveyBeta>(true);
            _gnssReceiverFilesBeta = (Features.Gnss.BrasatecReceiverFilesBeta)_sensor.FeatureContainer.GetInterface<Interfaces.Gnss.ReceiverFiles.IBrasatecReceiverFilesBeta>(true);
        }

        /// <summary>
        /// _tiltedMeasurement is not cleared here, so after Reset position events still reach it.
        /// </summary>
        public void Reset()
        {
            // Only the references are dropped; the feature objects themselves are left as they
            // are. After Reset, battery updates are stored again in _missedBatteryUpdate and
            // replayed on the next Initialize.
            _power = null;
            _satellites = null;
            _positioning = null;
            _rtk = null;
            _bubble = null;
            _rtxQuickStart = null;
            _dataLogSurveyBeta = null;
            _gnssReceiverFilesBeta = null;
        }

        public override void HandleTiltData(GPSSensorStatus status, double tiltX, double tiltY, double tilt)
        {
            if (_bubble != null)
                _bubble.FireTiltEvent(status, tiltX, tiltY, tilt);
        }

        /// <summary>
        /// One result fans out to as many as four features in a fixed order: positioning, tilted
        /// measurement, RTK, then RTX quick start. Each target is checked separately, so a missing
        /// feature does not stop delivery to the others.
        /// </summary>
        public override void HandlePosition(GnssMeasurementResults results)
        {
            if (_positioning != null)
                _positioning.FireGnssPositioningEvent(results);

            if (_tiltedMeasurement != null)
                _tiltedMeasurement.FireGnssPositioningEvent(results);

            if (_rtk != null)
            {
                // The second argument is true only while the current solution type is RTXFill.
                _rtk.FireXFillStateUpdate(results.XFillRdy, results.SolutionType == GPSSolutionType.RTXFill);
            }

            if (_rtxQuickStart != null)
            {
                // The quick-start feature receives the solution type with every position result,
                // not only when the type changes.
                _rtxQuickStart.FireSolutionType(results.SolutionType);
            }
        }

        public override void HandleSatellites(GnssSVInfo info)
        {
            // Only the Info member of the satellite message is passed on.
            if (_satellites != null)
                _satellites.FireGnssSatellitesEvent(info.Info);
        }

        public override void HandleReferenceStation(GnssRefStation reference)
        {
            if (_rtk != null)
                _rtk.FireReferenceStationEvent(reference);
        }

        public override void HandleBattery(GnssBatteryData battery)
        {
            if (_power != null)
            {
                // RoverBatteryOk is negated before it is passed on, so a healthy rover battery
                // sends false. The same negation applies to BaseBatteryOk below. For example,
                // PercentRemainingBase 0 still raises the base event, while -1 does not.
                _power.FireGnssBatteryEvent(battery.PercentRemaining, !battery.RoverBatteryOk, battery.BatteryInternal);
                
                // A value of -1 or lower means there is no base battery reading, so no base event
                // is raised.
                if (battery.PercentRemainingBase > -1)
                    _power.FireGnssBaseBatteryEvent(battery.PercentRemainingBase, !battery.BaseBatteryOk);
            }
            else
                _missedBatteryUpdate = battery;
        }

        /// <summary>
        /// RTCM datum parameters and grid residuals both go only to the RTK feature and are dropped
        /// when it is not set.
        /// </summary>
        public override void HandleDatumRTCMParameters(DatumRTCMParameters data)
        {
            if (_rtk != null)
                _rtk.FireDatumRTCMParametersEvent(data);
        }

        public override void HandleDatumRTCMGridResiduals(DatumRTCMGridResiduals data)
        {
            if (_rtk != null)
                _rtk.FireDatumRTCMGridResidualsEvent(data);
        }

        /// <summary>
        /// Unlike a battery update, a low radio battery signal that arrives while _power is null is
        /// not stored. It is lost.
        /// </summary>
        public override void HandleRadioBatteryLow()
        {
            if (_power != null)
                _power.FireRadioBatteryLowEvent();
        }

        /// <summary>
        /// CommLost moves only Connected to Lost, and CommReestablished moves only Lost back to
        /// Connected. CommFailed always forces Disconnected. Other codes are ignored.
        /// </summary>
        public override void HandleConnection(COMError connectionError)
        {
            // Worked cases: CommLost while Connecting leaves the state unchanged.
            // CommReestablished while Connected also leaves it unchanged. CommFailed during
            // Connecting forces Disconnected.
            switch (connectionError)
            {
                case COMError.CommFailed:
                    // Only the state value changes here. No native disconnect runs, and neither
                    // FeatureContainer.Reset nor Reset on this callback is called, so the feature
                    // references stay set.
                    _sensor.SetConnectionState(ConnectionState.Disconnected);
                    break;
                case COMError.CommLost:
                    if (_sensor.ConnectionState == ConnectionState.Connected)
                        _sensor.SetConnectionState(ConnectionState.Lost);
                    break;
                case COMError.CommReestablished:
                    if (_sensor.ConnectionState == ConnectionState.Lost)
                        _sensor.SetConnectionState(ConnectionState.Connected);
                    break;
            }
        }

        public override void HandleDataLoggingInfoUpdate(GnssDataLoggingInfo dataLoggingInfo)
        {
            // The same logging info goes to both the data log and the receiver files feature, and
            // each is checked on its own.
            if (_dataLogSurveyBeta != null)
                _dataLogSurveyBeta.Fire_DataLoggingInfoUpdateEvent(dataLoggingInfo);

            if (_gnssReceiverFilesBeta != null)
                _gnssReceiverFilesBeta.Fire_DataLoggingInfoUpdateEvent(dataLoggingInfo);
        }

        public override void HandleReceiverFileListUpdate(GnssReceiverFile receiverFile)
        {
            // This event is processed rather than fired, and it reaches only the receiver files
            // feature.
            if (_gnssReceiverFilesBeta != null)
                _gnssReceiverFilesBeta.ProcessReceiverFileListUpdateEvent(receiverFile);
        }

        public override void HandleReceiverSessionListUpdate(GnssSessionList sessionList)
        {
        }

        public override void HandleNtripByteCount(int byteCount)
        {
            // The byte count is forwarded as it is received, with no accumulation in this class.
            if (_rtk != null)
                _rtk.FireNtripDataReceived(byteCount);
        }

        public override void HandleSensorError(SensorException error)
        {
            // Errors are raised on the sensor without a null check, so they are reported even
            // before Initialize and after Reset.
            _sensor.OnErrorOccurred(error);
        }
    }
}
