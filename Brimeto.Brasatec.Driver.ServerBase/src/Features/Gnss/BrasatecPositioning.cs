/*
 * Turns raw GNSS measurement results into positioning observations and manages the positioning
 * session. StartPositioning moves CurrentStreamingState through Starting to Started after applying
 * each requested parameter to the sensor wrapper, and StopPositioning moves it back to Stopped.
 * FireGnssPositioningEvent is fed with each measurement and does nothing unless the state is
 * Started. While started, it fills an ObservationContainer with whichever observations the
 * measurement and the sensor capabilities allow, and it raises one event per call. The static Map
 * methods translate the wrapper's RTK status and solution type enums into the interface enums that
 * the observations use.
 */
namespace Brimeto.Brasatec.Driver.ServerBase.Features.Gnss
{
    using DriverCommon.Interfaces.Gnss.Positioning;
    using Interfaces;
    using Interfaces.Gnss;
    using Server;
    using Server.Gnss;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Interfaces.Gnss.Positioning;
    using Interfaces.Gnss.Rtk;
    using EvreMex;

    /// <summary>
    /// GNSS positioning service for the <see cref="Driver.ServerBase" />.
    /// </summary>
    internal class BrasatecPositioning : BrasatecPositioningBase
    {
        /// <summary>
        /// Shared sensor that gives access to the wrapper, its capability flags, sibling interfaces
        /// such as RTK survey, and the sensor error check.
        /// </summary>
        private readonly GnssServerSensorBase _sensor;

        public void FireGnssPositioningEvent(GnssMeasurementResults measurementResults)
        {
            // Measurements that arrive before StartPositioning finishes or after StopPositioning
            // are dropped without raising anything.
            if (CurrentStreamingState != StreamingState.Started)
            {
                return;
            }

            var container = new ObservationContainer();

            // RTK status is reported only while an RTK survey interface exists and its survey is
            // Started; otherwise the container carries no RTK observation.
            var surveyInterface = _sensor.GetInterface<IBrasatecRtkSurvey>(InterfaceTypeGnss.RtkSurvey);
            if (surveyInterface != null && surveyInterface.SurveyState == SurveyState.Started)
            {
                // The flags are compared for equality, so this branch is taken only when the RTK
                // status flag is the sole value of Available; in that case NoRTKAvailable is
                // reported.
                if (measurementResults.Available == GPSUpdateFlags.GPS_UPD_RTKSTATUS)
                {
                    container.Add(new RtkStatusObservation(Interfaces.Gnss.Positioning.RTKErrorStatus.NoRTKAvailable));
                }
                else
                {
                    var rtkStatusValue = MapToRtkStatus(measurementResults.RtkStatus);
                    // MapToRtkStatus returns null for unlisted statuses, and then no RTK
                    // observation is added.
                    if (rtkStatusValue.HasValue)
                    {
                        container.Add(new RtkStatusObservation(rtkStatusValue.Value));
                    }
                }
            }

            // With no position, everything below is skipped, but the event is still raised and
            // carries at most the RTK status observation.
            if (measurementResults.SolutionType != GPSSolutionType.gsNoPosition)
            {
                // GPSTime is taken as seconds past the GPS epoch built here; for example, 86400
                // gives one day after it.
                var dateTime = new DateTime(1980, 1, 6, 0, 0, 0).AddSeconds(measurementResults.GPSTime);
                container.Add(new GpsTimeObservation(dateTime));

                // Coordinates are passed in longitude, latitude, height order.
                container.Add(new CoordinateObservation(new Coordinates(measurementResults.Longitude, measurementResults.Latitude, measurementResults.Height)));

                if (measurementResults.VelocityDataActive)
                {
                    container.Add(new VelocityObservation(measurementResults.VelocityHeading, measurementResults.VelocityHorizontal, measurementResults.VelocityVertical));
                }

                // Receivers with HD GNSS support get an HD solution type and never an RMS
                // observation. Others get the plain solution type, plus RMS only when it maps to
                // VripFloatPosition, which only gsRTKFloat does.
                if (_sensor.Wrapper.Capabilities.RTK_HDGnssSupported)
                {
                    var hdSolutionType = BrasatecPositioning.MapToHDSolutionType(measurementResults.SolutionType);
                    container.Add(new HDSolutionTypeObservation(hdSolutionType));
                }
                else
                {
                    var solutionType = BrasatecPositioning.MapToSolutionType(measurementResults.SolutionType);
                    container.Add(new SolutionTypeObservation(solutionType));

                    if (solutionType == Interfaces.Gnss.Positioning.SolutionType.VripFloatPosition)
                    {
                        container.Add(new RmsObservation(measurementResults.RMS));
                    }
                }

                container.Add(new PrecisionObservation(measurementResults.HPrecision, measurementResults.VPrecision));

                // Correction age is left out only for gsAutonomousPos; gsAutonomousITRF and every
                // other position type still report it.
                if (measurementResults.SolutionType != GPSSolutionType.gsAutonomousPos)
                {
                    container.Add(new CorrectionAgeObservation(TimeSpan.FromSeconds(measurementResults.CorrectionAge)));
                }

                // An epoch count of zero is treated as not available and is omitted.
                if (measurementResults.Epochs > 0)
                {
                    container.Add(new EpochObservation(measurementResults.Epochs));
                }

                // The satellite count is widened to int before it is reported.
                container.Add(new SatellitesObservation(measurementResults.NSats));

                // With GSOF support, the extended observation adds GDOP and a value derived as the
                // square root of GDOP squared minus PDOP squared; for example, GDOP 2.5 and PDOP
                // 2.0 give sqrt(6.25 - 4.0) = 1.5. If GDOP were below PDOP, Math.Sqrt would return
                // NaN.
                if (_sensor.Wrapper.Capabilities.Protocol_GSOFSupported)
                {
                    var hec = Math.Sqrt(Math.Pow(measurementResults.GDOP, 2) - Math.Pow(measurementResults.PDOP, 2));
                    container.Add(new ExtendedDilutionOfPrecisionObservation(measurementResults.HDOP, measurementResults.VDOP, measurementResults.PDOP, measurementResults.GDOP, hec));
                }
                else
                {
                    container.Add(new DilutionOfPrecisionObservation(measurementResults.HDOP, measurementResults.VDOP, measurementResults.PDOP));
                }

                // ITRF is reported only when the raw type is gsAutonomousITRF and the ITRF epoch
                // is above zero; otherwise, including gsAutonomousITRF with epoch 0, the reference
                // system is Datum.
                if (measurementResults.SolutionType == GPSSolutionType.gsAutonomousITRF &&
                    measurementResults.ItrfEpoch > 0.0)
                {
                    container.Add(new ReferenceSystemObservation(Interfaces.Gnss.Positioning.ReferenceSystem.Itrf));
                    container.Add(new ITRFObservation((TectonicPlate) measurementResults.TectonicPlate, measurementResults.ItrfEpoch));
                }
                else
                {
                    container.Add(new ReferenceSystemObservation(Interfaces.Gnss.Positioning.ReferenceSystem.Datum));
                }
            }

            // The event is raised with this instance as sender even when the container is empty.
            OnNewPositioningObservations(this, new PositioningObservationEventArgs(container));
        }

        /// <summary>
        /// Each listed wrapper status maps to one RTKErrorStatus; any unlisted status yields null,
        /// which the caller treats as nothing to report.
        /// </summary>
        internal static Interfaces.Gnss.Positioning.RTKErrorStatus? MapToRtkStatus(EvreMex.GnssRTKStatus gnssRtkStatus)
        {
            switch (gnssRtkStatus)
            {
                case EvreMex.GnssRTKStatus.GPS_RTKSTATUS_ENGAGED:
                    return Interfaces.Gnss.Positioning.RTKErrorStatus.RTKEnabled;

                case EvreMex.GnssRTKStatus.GPS_RTKSTATUS_SPP_NASSPARSAT:
                    return Interfaces.Gnss.Positioning.RTKErrorStatus.NotUsingRTKInsufficientCorrectedSatellites;

                case EvreMex.GnssRTKStatus.GPS_RTKSTATUS_SPP_BASELINETOOLONG:
                    return Interfaces.Gnss.Positioning.RTKErrorStatus.NotUsingRTKBaslineLengthTooLong;

                case EvreMex.GnssRTKStatus.GPS_RTKSTATUS_SPP_APPROXPOS:
                    return Interfaces.Gnss.Positioning.RTKErrorStatus.NotUsingRTKApproximateRTKCoordinates;

                case EvreMex.GnssRTKStatus.GPS_RTKSTATUS_SPP_NOBASEINFO:
                    return Interfaces.Gnss.Positioning.RTKErrorStatus.NotUsingRTKInsufficientBaseStationInformation;

                case EvreMex.GnssRTKStatus.GPS_RTKSTATUS_SPP_BADSPP:
                    return Interfaces.Gnss.Positioning.RTKErrorStatus.NotUsingRTKPoorPositioningQuality;

                case EvreMex.GnssRTKStatus.GPS_RTKSTATUS_SPP_MIXEDSATSYSTEM:
                    return Interfaces.Gnss.Positioning.RTKErrorStatus.NotUsingRTKPositionComputedWithGnssAndGlonassSatellites;

                case EvreMex.GnssRTKStatus.GPS_RTKSTATUS_SPP_BADSAT:
                    return Interfaces.Gnss.Positioning.RTKErrorStatus.NotUsingRTKSinglePositionRejectedASatellite;

                case EvreMex.GnssRTKStatus.GPS_RTKSTATUS_SPP_BADRTK:
                    return Interfaces.Gnss.Positioning.RTKErrorStatus.NotUsingRTKRTKEngineRejected;

                case EvreMex.GnssRTKStatus.GPS_RTKSTATUS_SPP_INVALIDBASE:
                    return Interfaces.Gnss.Positioning.RTKErrorStatus.NotUsingRTKBaseStationPositionInvalid;

                case EvreMex.GnssRTKStatus.GPS_RTKSTATUS_SPP_BADBASETYPE:
                    return Interfaces.Gnss.Positioning.RTKErrorStatus.NotUsingRTKBaseStationNotSurveyed;

                case EvreMex.GnssRTKStatus.GPS_RTKSTATUS_SPP_RTKTIMEOUT:
                    return Interfaces.Gnss.Positioning.RTKErrorStatus.NotUsingRTKCorrectionsTimedOut;

                case EvreMex.GnssRTKStatus.GPS_RTKSTATUS_SPP_OUTSIDEREGION:
                    return Interfaces.Gnss.Positioning.RTKErrorStatus.NotUsingRTKCoordinatesOutsideVRSServiceRegion;

                default:
                    return null;
            }
        }

        /// <summary>
        /// Used when HD GNSS is not supported. gsOmnistarXP is not listed here, so it falls to the
        /// default and reports AutonomousPosition, while MapToHDSolutionType maps it to
        /// OmnistarXPOrHpPosition.
        /// </summary>
        internal static Interfaces.Gnss.Positioning.SolutionType MapToSolutionType(EvreMex.GPSSolutionType gnssSolutionType)
        {
            switch (gnssSolutionType)
            {
                case EvreMex.GPSSolutionType.gsAutonomousPos:
                    return Interfaces.Gnss.Positioning.SolutionType.AutonomousPosition;

                case EvreMex.GPSSolutionType.gsSBASPos:
                    return Interfaces.Gnss.Positioning.SolutionType.SBASPosition;

                case EvreMex.GPSSolutionType.gsRTKFloat:
                    return Interfaces.Gnss.Positioning.SolutionType.VripFloatPosition;

                case EvreMex.GPSSolutionType.gsRTKFixed:
                    return Interfaces.Gnss.Positioning.SolutionType.VripFixedPosition;

                case EvreMex.GPSSolutionType.gsLocalDatum:
                    return Interfaces.Gnss.Positioning.SolutionType.LocalDatumPosition;

                case EvreMex.GPSSolutionType.gsAutonomousITRF:
                    // An autonomous position in ITRF; the reference system check in the event
                    // handler reports the ITRF frame from the raw type.
                    return Interfaces.Gnss.Positioning.SolutionType.AutonomousPosition;

                case EvreMex.GPSSolutionType.gsOmnistarHP:
                    return Interfaces.Gnss.Positioning.SolutionType.OmnistarVBSPosition;

                default:
                    return Interfaces.Gnss.Positioning.SolutionType.AutonomousPosition;
            }
        }

        /// <summary>
        /// RTK float and fixed both map to HDRTK; unlisted types fall back to autonomous.
        /// </summary>
        internal static Interfaces.Gnss.Positioning.HDSolutionType MapToHDSolutionType(EvreMex.GPSSolutionType gnssSolutionType)
        {
            switch (gnssSolutionType)
            {
                case EvreMex.GPSSolutionType.gsAutonomousPos:
                    return Interfaces.Gnss.Positioning.HDSolutionType.AutonomousPosition;

                case EvreMex.GPSSolutionType.gsSBASPos:
                    return Interfaces.Gnss.Positioning.HDSolutionType.SBASPosition;

                case EvreMex.GPSSolutionType.gsRTKFloat:
                case EvreMex.GPSSolutionType.gsRTKFixed:
                    return Interfaces.Gnss.Positioning.HDSolutionType.HDRTK;

                case EvreMex.GPSSolutionType.gsLocalDatum:
                    return Interfaces.Gnss.Positioning.HDSolutionType.LocalDatumPosition;

                case EvreMex.GPSSolutionType.gsOmnistarXP:
                    return Interfaces.Gnss.Positioning.HDSolutionType.OmnistarXPOrHpPosition;

                case EvreMex.GPSSolutionType.gsAutonomousITRF:
                    return Interfaces.Gnss.Positioning.HDSolutionType.AutonomousPosition;

                case EvreMex.GPSSolutionType.gsOmnistarHP:
                    return Interfaces.Gnss.Positioning.HDSolutionType.OmnistarVbsPosition;

                default:
                    return Interfaces.Gnss.Positioning.HDSolutionType.AutonomousPosition;
            }
        }

        public BrasatecPositioning(GnssServerSensorBase sensor)
        {
            _sensor = sensor;
        }

        /// <summary>
        /// IsSupported is checked first, so the default branch below is reached only for a type
        /// that passes that check but has no case here.
        /// </summary>
        public override IPositioningParameter CreatePositioningParameter(PositioningParameterType positioningParameterType)
        {
            if (IsSupported(positioningParameterType) == false)
            {
                throw new ArgumentException("Given positioning parameter type is not supported.", "Positioning parameter type");
            }

            switch (positioningParameterType)
            {
                case PositioningParameterType.MotionState:
                    // A fresh motion state parameter starts as Stationary, which ApplyParameter
                    // turns into SetRTKMotionState(false).
                    return new PositioningParameterMotionState(MotionState.Stationary);
                case PositioningParameterType.Rate:
                    // The rate parameter is built with Hz05, Hz1 and Hz2, the three rates that
                    // MapPositionRate can translate.
                    return new PositioningParameterRate(PositionRate.Hz05, PositionRate.Hz1, PositionRate.Hz2);
                default:
                    {
                        var exception = new ArgumentException("Positioning parameter type is not supported.", "Positioning parameter type");
                        throw new NotSupportedException("Positioning parameter type is not supported.", exception);
                    }
            }
        }

        public override void StartPositioning(PositioningSettings settings)
        {
            if (settings == null)
            {
                throw new ArgumentNullException("Settings");
            }

            try
            {
                // The state becomes Starting before the sensor error check, so any error from here
                // on, including a sensor error, returns the state to Stopped in a catch below.
                CurrentStreamingState = StreamingState.Starting;

                _sensor.ThrowSensorErrors();

                // Without an explicit motion state parameter, the receiver is set to the
                // stationary setting; for example, settings holding only a Rate still call
                // SetRTKMotionState(false).
                if (settings.Parameters.Select(parameter => parameter.Type).Contains(PositioningParameterType.MotionState) == false)
                {
                    _sensor.Wrapper.SetRTKMotionState(false);
                }

                // Parameters are applied in list order; if one throws, nothing here undoes the
                // earlier ones, while the state goes back to Stopped.
                foreach (var parameter in settings.Parameters)
                {
                    ApplyParameter(parameter);
                }

                CurrentStreamingState = StreamingState.Started;
            }

            catch (CarpoException e)
            {
                CurrentStreamingState = StreamingState.Stopped;
                throw CarpoExceptionMapper.MapException(e);
            }
            catch
            {
                CurrentStreamingState = StreamingState.Stopped;
                throw;
            }
        }

        private void ApplyParameter(IPositioningParameter positioningParameter)
        {
            switch (positioningParameter.Type)
            {
                case PositioningParameterType.MotionState:
                    var motionState = (IPositioningParameterMotionState) positioningParameter;
                    // The wrapper flag is true for any state other than Stationary.
                    _sensor.Wrapper.SetRTKMotionState(motionState.State != MotionState.Stationary);
                    break;
                case PositioningParameterType.Rate:
                    // Rates outside Hz05, Hz1 and Hz2 make MapPositionRate throw
                    // ArgumentOutOfRangeException.
                    _sensor.Wrapper.SetPostionRate(MapPositionRate(((IPositioningParameterRate) positioningParameter).Rate));
                    break;
                default:
                    throw new ArgumentException("IPositioningParameter not supported.", "Positioning parameter");
            }
        }

        /// <summary>
        /// As an iterator, this reads the GSOF capability when the sequence is enumerated, not when
        /// the method is called; Rate is offered only for GSOF-capable receivers.
        /// </summary>
        public override IEnumerable<PositioningParameterType> ListSupportedPositioningParameterTypes()
        {
            yield return PositioningParameterType.MotionState;

            if (_sensor.Wrapper.Capabilities.Protocol_GSOFSupported)
            {
                yield return PositioningParameterType.Rate;
            }
        }

        public override void StopPositioning()
        {
            StopPositioning(true);
        }

        private EvreMex.GPSPositionRate MapPositionRate(Interfaces.Gnss.PositionRate positionRate)
        {
            switch (positionRate)
            {
                case Interfaces.Gnss.PositionRate.Hz05:
                    return EvreMex.GPSPositionRate.gpDataRate_05HZ;
                case Interfaces.Gnss.PositionRate.Hz1:
                    return EvreMex.GPSPositionRate.gpDataRate_1HZ;
                case Interfaces.Gnss.PositionRate.Hz2:
                    return EvreMex.GPSPositionRate.gpDataRate_2HZ;
                default:
                    throw new ArgumentOutOfRangeException("Position rate.");
            }
        }

        /// <summary>
        /// The public overload passes true. Stopping is set before the sensor check, so a failing
        /// check puts the state back to Started and the measurement event keeps publishing.
        /// </summary>
        private void StopPositioning(bool throwSesnsorErrors)
        {
            try
            {
                CurrentStreamingState = StreamingState.Stopping;
                if (throwSesnsorErrors)
                {
                    _sensor.ThrowSensorErrors();
                }
                CurrentStreamingState = StreamingState.Stopped;
            }
            catch (CarpoException e)
            {
                CurrentStreamingState = StreamingState.Started;
                throw CarpoExceptionMapper.MapException(e);
            }
            catch
            {
                CurrentStreamingState = StreamingState.Started;
                throw;
            }
        }
    }
}
