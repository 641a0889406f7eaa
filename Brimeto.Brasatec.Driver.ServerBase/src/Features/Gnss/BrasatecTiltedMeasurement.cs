/*
 * Drives tilt-compensated GNSS positioning. StartPositioning switches compensated position on in
 * the wrapper with a reduced antenna height and StopPositioning switches it off. Both move
 * CurrentStreamingState through a transitional state, falling back to Stopped or Running when the
 * wrapper call fails. While the state is Running, FireGnssPositioningEvent turns each
 * GnssMeasurementResults record into an ObservationContainer and raises
 * OnNewPositioningObservations with it, so a start must succeed before measurements are published.
 * GetTiltSensorCalibrationState derives one calibration state from the accelerometer and gyroscope
 * statuses, and wrapper CarpoExceptions are converted through CarpoExceptionMapper.
 */
namespace Brimeto.Brasatec.Driver.ServerBase.Features.Gnss
{
    using System;

    using DriverCommon.Interfaces.Gnss;
    using DriverCommon.Interfaces.Gnss.Positioning;

    using Server;
    using Server.Gnss;

    using Brimeto.Brasatec.Interfaces;
    using Brimeto.Brasatec.Interfaces.Gnss;
    using Brimeto.Brasatec.Interfaces.Gnss.Positioning;
    using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

    using Positioning = Brimeto.Brasatec.Interfaces.Gnss.Positioning;

    internal class BrasatecTiltedMeasurement : BrasatecTiltedMeasurementBase
    {
        #region members

        private readonly GnssServerSensorBase _sensor;

        #endregion
        #region constructors

        public BrasatecTiltedMeasurement(GnssServerSensorBase sensor)
        {
            _sensor = sensor;
        }

        #endregion
        #region public methods

        //
        // This function converts the raw data to observations, adds it to an observation container and fires an event with it
        //
        public void FireGnssPositioningEvent(GnssMeasurementResults measurementResults)
        {
            // Do not fire the event if the streaming state is not running
            if (CurrentStreamingState != StreamingState.Running)
            {
                // Measurements that arrive while Starting, Stopping or Stopped are dropped,
                // because only Running passes this check.
                return;
            }

            var observations = new ObservationContainer();

            // RTK status is added only while an RTK survey interface exists and its survey is
            // running; a null interface skips this part.
            IBrasatecRtkSurvey rtk = _sensor.GetInterface<IBrasatecRtkSurvey>(InterfaceTypeGnss.RtkSurvey);

            if( rtk != null && rtk.SurveyState == SurveyState.Running )
            {
                // A missing RTCM port takes precedence over the receiver's own RTK status.
                if (measurementResults.Available == EvreMex.GPSUpdateFlags.gpsUpdateNoRTCMPort)
                {
                    observations.Add (new RtkStatusObservation(RTKErrorStatus.NoCommPort));
                }
                else
                {
                    // The mapping can yield no value, in which case no RTK status observation is
                    // added.
                    RTKErrorStatus? rtkStatus = BrasatecPositioning.MapToRtkStatus(measurementResults.RtkStatus);
                    if(rtkStatus.HasValue)
                    {
                        observations.Add( new RtkStatusObservation(rtkStatus.Value) );
                    }
                }
            }

            // Everything below, including raising the event, depends on a solution existing. With
            // no solution, no event fires and any RTK status gathered above is discarded.
            if( measurementResults.SolutionType != EvreMex.GPSSolutionType.gpsSolnNone )
            {
                // HD-capable receivers get an HDSolutionTypeObservation instead of a
                // SolutionTypeObservation, never both. The RMS observation is added only on the
                // non-HD path, and only for an SBAS fix.
                if (_sensor.Wrapper.Capabilities.RTK_HDGnssSupported)
                {
                    HDSolutionType hdSolutionType = BrasatecPositioning.MapToHDSolutionType(measurementResults.SolutionType);
                    observations.Add(new HDSolutionTypeObservation(hdSolutionType));
                }
                else
                {
                    SolutionType solutionType = BrasatecPositioning.MapToSolutionType(measurementResults.SolutionType);
                    observations.Add(new SolutionTypeObservation(solutionType));
                    if(solutionType == SolutionType.SbasFix)
                    {
                        observations.Add(new RmsObservation(measurementResults.RMS));
                    }
                }

                if(measurementResults.SolutionType != EvreMex.GPSSolutionType.gpsSolnAutonomous)
                {
                    // Every solution other than autonomous gets a correction age, with the
                    // wrapper's value taken as seconds.
                    observations.Add(new CorrectionAgeObservation(TimeSpan.FromSeconds(measurementResults.CorrectionAge)));
                }

                // The epoch count is added only when positive; zero or negative counts are left
                // out.
                if (measurementResults.Epochs > 0)
                {
                    observations.Add(new EpochObservation(measurementResults.Epochs));
                }

                observations.Add(new SatellitesObservation(measurementResults.NSats));

                // With GSOF support, the extended form adds GDOP and a derived time DOP; otherwise
                // only HDOP, VDOP and PDOP are reported.
                if (_sensor.Wrapper.Capabilities.Protocol_GSOFSupported)
                {
                    // Time DOP follows from GDOP² = PDOP² + TDOP². For example, GDOP 2.5 and PDOP
                    // 2.0 give √(6.25 − 4.0) = 1.5.
                    var tdop = Math.Sqrt(Math.Pow(measurementResults.GDOP, 2) - Math.Pow(measurementResults.PDOP, 2)); 
                    observations.Add(
                        new ExtendedDilutionOfPrecisionObservation(
                            measurementResults.HDOP,
                            measurementResults.VDOP,
                            measurementResults.PDOP,
                            measurementResults.GDOP,
                            tdop));
                }
                else 
                {
                    observations.Add(new DilutionOfPrecisionObservation(measurementResults.HDOP, measurementResults.VDOP, measurementResults.PDOP));
                }

                // ITRF reference data is reported only for a VBS2000 solution with a positive ITRF
                // epoch, and the raw plate number is cast straight to TectonicPlate. Every other
                // solution is labelled WGS84.
                if (measurementResults.SolutionType == EvreMex.GPSSolutionType.gpsSolnVBS2000 && measurementResults.ItrfEpoch > 0)
                {
                    observations.Add(new ReferenceSystemObservation(ReferenceSystem.ITRF));
                    observations.Add(new ITRFObservation((TectonicPlate) measurementResults.TectonicPlate, measurementResults.ItrfEpoch));
                }
                else
                {
                    observations.Add(new ReferenceSystemObservation(ReferenceSystem.WGS84));
                }

                if (measurementResults.TiltCompensationActive)
                {
                    // Timestamps count seconds from the GPS time origin built here. The tilt
                    // branch uses TiltTime and the other branch uses GPSTime; for example, 86400
                    // seconds gives a time one day after the origin.
                    var timestamp = new DateTime(1980, 1, 6, 0, 0, 0).AddSeconds(measurementResults.TiltTime);
                    observations.Add(new GpsTimeObservation(timestamp));
                    // Coordinates are built longitude first, then latitude, then height. The
                    // ground point comes from the Ground fields and the CoordinateObservation from
                    // the Apc fields.
                    observations.Add(
                        new GroundCoordinateObservation(new Coordinates(
                            measurementResults.GroundLong,
                            measurementResults.GroundLat,
                            measurementResults.GroundHeight)));
                    observations.Add(
                        new DriverCommon.Interfaces.Gnss.Positioning.CoordinateObservation(new Coordinates(
                            measurementResults.ApcLong,
                            measurementResults.ApcLat,
                            measurementResults.ApcHeight)));
                    observations.Add(new GroundPrecisionObservation(measurementResults.GroundHPrecision, measurementResults.GroundVPrecision));
                    observations.Add(
                        new TiltObservation
                        {
                            Pitch = measurementResults.Pitch,
                            Roll = measurementResults.Roll,
                            Yaw = measurementResults.Yaw
                        });

                    observations.Add(
                        new TiltPrecisionObservation()
                        {
                            PitchPrecision = measurementResults.PitchPrecision,
                            RollPrecision = measurementResults.RollPrecision,
                            YawPrecision = measurementResults.YawPrecision
                        });
                    observations.Add(
                        new MagneticDisturbanceObservation(
                            measurementResults.MagneticDirectionDisturbance,
                            measurementResults.MagneticStrengthDisturbance));
                }
                else
                {
                    var timestamp = new DateTime(1980, 1, 6, 0, 0, 0).AddSeconds(measurementResults.GPSTime);
                    observations.Add(new GpsTimeObservation(timestamp));    
                }
                
                // All observations for one measurement are sent together in a single event.
                OnNewPositioningObservations(this, new PositioningObservationEventArgs(observations));
            }
        }

        #endregion

        public override TiltSensorCalibrationState GetTiltSensorCalibrationState()
        {
            try
            {
                _sensor.ThrowSensorErrors();

                EvreMex.GPSSensorStatus accelerometerStatus;
                EvreMex.GPSSensorStatus gyroscopeStatus;
                _sensor.Wrapper.GetCompensatedPositionState ( out accelerometerStatus, out gyroscopeStatus );

                // The checks run in a fixed order, so earlier cases win. Both ready gives Valid,
                // then either needing power gives NotStarted, then an initialising accelerometer
                // gives NotReady before the gyroscope is considered. Example: accelerometer ready
                // and gyroscope initialising gives ReadyForManualCalibration, while accelerometer
                // initialising and gyroscope calibrating gives NotReady.
                if( gyroscopeStatus == EvreMex.GPSSensorStatus.gpsSensorReady &&
                    accelerometerStatus == EvreMex.GPSSensorStatus.gpsSensorReady )
                {
                    return TiltSensorCalibrationState.Valid;
                }
                if( accelerometerStatus == EvreMex.GPSSensorStatus.gpsSensorNeedsPower ||
                    gyroscopeStatus == EvreMex.GPSSensorStatus.gpsSensorNeedsPower )
                {
                    return TiltSensorCalibrationState.NotStarted;
                }
                if( accelerometerStatus == EvreMex.GPSSensorStatus.gpsSensorInitialising )
                {
                    return TiltSensorCalibrationState.NotReady;
                }
                if( gyroscopeStatus == EvreMex.GPSSensorStatus.gpsSensorInitialising )
                {
                    return TiltSensorCalibrationState.ReadyForManualCalibration;
                }
                if( gyroscopeStatus == EvreMex.GPSSensorStatus.gpsSensorCalibrating )
                {
                    return TiltSensorCalibrationState.CalibrationInProgress;
                }

                // Any other combination, such as an accelerometer in a status not tested above, is
                // reported as NotReady.
                return TiltSensorCalibrationState.NotReady;
            }
            catch( CarpoException e )
            {
                // Only CarpoExceptions are mapped. ThrowSensorErrors sits inside the try, so a
                // CarpoException from it is mapped as well.
                throw CarpoExceptionMapper.MapException( e );
            }
        }

        public override void StartPositioning(double reducedAntennaHeight)
        {
            // The licence check comes before the try, so a refusal leaves CurrentStreamingState
            // untouched.
            _sensor.ThrowIfAdvancedNotLicensed("Tilted measurement");

            try
            {
                // Starting is set before any check. The outer catch resets the state to Stopped on
                // any failure, including the exceptions thrown from the inner catch.
                CurrentStreamingState = StreamingState.Starting;
                _sensor.ThrowSensorErrors();

                try
                {
                    _sensor.Wrapper.SetSystemCompensatedPosition ( true, reducedAntennaHeight );
                }
                catch( CarpoException carpoException )
                {
                    // Wrapper error code 3010 is reported as SensorNeedsCalibrationException
                    // instead of going through the mapper.
                    if( carpoException.ErrorCode == 3010 )
                    {
                        throw new SensorNeedsCalibrationException();
                    }

                    throw CarpoExceptionMapper.MapException( carpoException );
                }
           
                // Running is set only after the wrapper accepts the compensated-position request,
                // and that state is what lets FireGnssPositioningEvent publish.
                CurrentStreamingState = StreamingState.Running;
            }
            catch
            {
                CurrentStreamingState = StreamingState.Stopped;
                throw;
            }
        }

        public override void StopPositioning()
        {
            try
            {
                // While the state is Stopping, FireGnssPositioningEvent publishes nothing as the
                // wrapper is switched off.
                CurrentStreamingState = StreamingState.Stopping;

                _sensor.Wrapper.SetSystemCompensatedPosition ( false, 0.0 );

                CurrentStreamingState = StreamingState.Stopped;
            }
            catch( CarpoException carpoException )
            {
                // On any failure the state is set back to Running, so FireGnssPositioningEvent
                // resumes publishing. CarpoExceptions are mapped and any other exception is
                // rethrown unchanged.
                CurrentStreamingState = StreamingState.Running;
                throw CarpoExceptionMapper.MapException( carpoException );
            }
            catch
            {
                CurrentStreamingState = StreamingState.Running;
                throw;
            }
        }
    }
}
