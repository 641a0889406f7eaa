/*
 * Links a GNSS sensor's wrapper to the satellite feature. It turns raw satellite details into
 * Satellite objects and raises them as updates, reads and writes the tracking mask, enables single
 * satellites, and lists what the receiver supports. Every device access goes through
 * _sensor.Wrapper, and CarpoExceptions from the set and enable calls are converted with
 * CarpoExceptionMapper. Satellite updates flow only between StartSatelliteStreaming and
 * StopSatelliteStreaming, which flip the _update flag that FireGnssSatellitesEvent checks. Mask
 * reads and writes share one set of eight tracking values: an elevation, a second angle and six
 * track flags. SetSatelliteMask merges changes into the last values and then sends all eight back.
 */
using System;
using System.Collections.Generic;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Satellites;
using Brimeto.Brasatec.Driver.ServerBase.Server;
using Brimeto.Brasatec.Driver.ServerBase.Server.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.Satellites;
using Brimeto.Brasatec.Interfaces;
using EvreMex;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.Gnss
{
    /// <summary>
    /// Keeps no satellite list of its own; each update is built fresh from the array passed in.
    /// </summary>
    internal class BrasatecSatellites : BrasatecSatellitesBase
    {
        /// <summary>
        /// Supplies the error checks, the wrapper for device calls and its Capabilities; it is set
        /// once in the constructor and never replaced.
        /// </summary>
        readonly GnssServerSensorBase _sensor;
        /// <summary>
        /// Starts false, so no satellite events are raised until StartSatelliteStreaming sets it.
        /// </summary>
        bool _update;

        #region Constructors

        public BrasatecSatellites(GnssServerSensorBase sensor)
        {
            _sensor = sensor;
        }

        #endregion

        #region Event firing

        /// <summary>
        /// Satellite updates are dropped unless streaming was started; entries with SVNumber 0 or
        /// below are skipped, so an empty container can still be raised.
        /// </summary>
        public void FireGnssSatellitesEvent(GnssSVDetails[] satelliteDetails)
        {
            if (_update)
            {
                var container = new SatelliteContainer();
                foreach (GnssSVDetails s in satelliteDetails)
                {
                    if (s.SVNumber > 0)
                    {
                        // Used is true only for SV_USAGE_USED, while Enabled is false only for
                        // SV_USAGE_UNAVAILABLE, so a satellite can be enabled but not used. The
                        // system is mapped inside this initializer, so an unknown system throws
                        // before this entry is added and before any event is raised.
                        container.Add(new Satellite
                        {
                            Azimuth = s.Azimuth,
                            Elevation = s.Elevation,
                            Used = (s.InUse == SatelliteUsage.SV_USAGE_USED),
                            Enabled = !(s.InUse == SatelliteUsage.SV_USAGE_UNAVAILABLE),
                            Number = s.SVNumber,
                            SatelliteType = MapSVSystemToSVType(s.SVSystem),
                            SNR1 = s.SNR1,
                            SNR2 = s.SNR2,
                            SNR5 = s.SNR5,
                            SNR2C = s.SNR2C,
                            SatelliteTypeChar = (char)s.SVSystem
                        });
                    }
                }

                // Each call raises one container, and the kept satellites are added in the order
                // the array gave them.
                OnSatellitesUpdate(container);
            }
        }

        #endregion

        #region Satellite Mask


        /// <summary>
        /// MinElevation is listed first whatever the receiver reports, and the other six follow
        /// their Tracking_ capability flags. This is a lazy iterator, so the flags are read again
        /// on each enumeration. SBAS and RTX have no mask parameter in this list, although
        /// ListSupportedSatelliteTypes can report them.
        /// </summary>
        public override IEnumerable<Brimeto.Brasatec.Interfaces.Gnss.Satellites.SatelliteMaskParameterType> ListSupportedSatelliteMaskParameterTypes()
        {
            // Always list min elevation
            yield return SatelliteMaskParameterType.MinElevation;

            if (_sensor.Wrapper.Capabilities.Tracking_GlonassSupported)
                yield return SatelliteMaskParameterType.Glonass;

            if (_sensor.Wrapper.Capabilities.Tracking_GalileoSupported)
                yield return SatelliteMaskParameterType.Galileo;

            if (_sensor.Wrapper.Capabilities.Tracking_BeiDouSupported)
                yield return SatelliteMaskParameterType.BeiDou;

            if (_sensor.Wrapper.Capabilities.Tracking_QZSSSupported)
                yield return SatelliteMaskParameterType.Qzss;

            if (_sensor.Wrapper.Capabilities.Tracking_L2CSignalSupported)
                yield return SatelliteMaskParameterType.L2C;

            if (_sensor.Wrapper.Capabilities.Tracking_L5SignalSupported)
                yield return SatelliteMaskParameterType.L5;
        }


        public override ISatelliteMaskParameter CreateSatelliteMaskParameter(Brimeto.Brasatec.Interfaces.Gnss.Satellites.SatelliteMaskParameterType satelliteMaskParameterType)
        {
            // IsSupported is checked before the wrapper is touched, so an unsupported type throws
            // without a device query.
            if (!IsSupported(satelliteMaskParameterType))
                throw new ArgumentException("Satellite mask parameter type not supported.", "Satellite mask parameter type");

            double ae, ph;
            bool tgl, tga, tbd, tqz, tl5, tl2c;

            var device = _sensor.Wrapper;

            // The getter returns elevation and the second angle in the reverse order of
            // GetTrackingParameters, so ph here holds the minimum elevation.
            device.GetLastTrackingParameters(out ph, out ae, out tgl, out tga, out tbd, out tqz, out tl5, out tl2c);

            // Each case wraps one of the values just read. A type that passes IsSupported but has
            // no case here still ends in the same ArgumentException through the default branch.
            switch (satelliteMaskParameterType)
            {
                case Brimeto.Brasatec.Interfaces.Gnss.Satellites.SatelliteMaskParameterType.MinElevation:
                    // Elevation is limited to 0 through 90 degrees.
                    return new SatelliteMaskParameterMinElevation(0d, 90d) { MinElevation = ph };
                case Brimeto.Brasatec.Interfaces.Gnss.Satellites.SatelliteMaskParameterType.Glonass:
                    return new SatelliteMaskParameterTrackGlonass { TrackGlonass = tgl };
                case Brimeto.Brasatec.Interfaces.Gnss.Satellites.SatelliteMaskParameterType.Galileo:
                    return new SatelliteMaskParameterTrackGalileo { TrackGalileo = tga };
                case Brimeto.Brasatec.Interfaces.Gnss.Satellites.SatelliteMaskParameterType.BeiDou:
                    return new SatelliteMaskParameterTrackBeiDou { TrackBeiDou = tbd };
                case Brimeto.Brasatec.Interfaces.Gnss.Satellites.SatelliteMaskParameterType.Qzss:
                    return new SatelliteMaskParameterTrackQZSS { TrackQZSS = tqz };
                case Brimeto.Brasatec.Interfaces.Gnss.Satellites.SatelliteMaskParameterType.L2C:
                    return new SatelliteMaskParameterL2C { TrackL2C = tl2c };
                case Brimeto.Brasatec.Interfaces.Gnss.Satellites.SatelliteMaskParameterType.L5:
                    return new SatelliteMaskParameterL5 { TrackL5 = tl5 };
                default:
                    throw new ArgumentException("Satellite mask parameter type not supported.", "Satellite mask parameter type");
            }
        }


        /// <summary>
        /// Unlike the other mask methods this reads GetTrackingParameters, whose first out value is
        /// the elevation, and it lists every parameter whatever the receiver supports.
        /// </summary>
        public override SatelliteMask GetSatelliteMask()
        {
            double ae, ph;
            bool tgl, tga, tbd, tqz, tl5, tl2c;

            var device = _sensor.Wrapper;

            device.GetTrackingParameters(out ae, out ph, out tgl, out tga, out tbd, out tqz, out tl5, out tl2c);

            // The elevation is wrapped with the same 0 to 90 degree bounds that
            // CreateSatelliteMaskParameter uses, and the seven parameters always appear in this
            // fixed order.
            var mask = new SatelliteMask(new List<ISatelliteMaskParameter>
            {
                new SatelliteMaskParameterMinElevation(0d, 90d) { MinElevation = ae },
                new SatelliteMaskParameterTrackGlonass { TrackGlonass = tgl },
                new SatelliteMaskParameterTrackGalileo { TrackGalileo = tga },
                new SatelliteMaskParameterTrackBeiDou { TrackBeiDou = tbd },
                new SatelliteMaskParameterTrackQZSS { TrackQZSS = tqz },
                new SatelliteMaskParameterL2C { TrackL2C = tl2c },
                new SatelliteMaskParameterL5 { TrackL5 = tl5 }
            });

            return mask;
        }


        public override void SetSatelliteMask(SatelliteMask satelliteMask)
        {
            if (satelliteMask == null)
                throw new ArgumentNullException("Satellite mask.");
            
            double ae, ph;
            bool tgl, tga, tbd, tqz, tl5, tl2c;

            var device = _sensor.Wrapper;

            // Current values are loaded first so parameters missing from the mask keep their
            // device setting instead of being reset.
            device.GetLastTrackingParameters(out ph, out ae, out tgl, out tga, out tbd, out tqz, out tl5, out tl2c);

            foreach (ISatelliteMaskParameter maskParameter in satelliteMask.Parameters)
            {
                // Unknown parameter types are ignored; when a type repeats, the last one wins.
                switch (maskParameter.Type)
                {
                    case Brimeto.Brasatec.Interfaces.Gnss.Satellites.SatelliteMaskParameterType.MinElevation:
                        // Each cast relies on a parameter with a given Type implementing the
                        // matching interface. If it does not, InvalidCastException is thrown
                        // inside the loop and nothing is sent to the device.
                        ph = ((ISatelliteMaskParameterMinElevation)maskParameter).MinElevation;
                        break;
                    case Brimeto.Brasatec.Interfaces.Gnss.Satellites.SatelliteMaskParameterType.Glonass:
                        tgl = ((ISatelliteMaskParameterTrackGlonass)maskParameter).TrackGlonass;
                        break;
                    case Brimeto.Brasatec.Interfaces.Gnss.Satellites.SatelliteMaskParameterType.Galileo:
                        tga = ((ISatelliteMaskParameterTrackGalileo)maskParameter).TrackGalileo;
                        break;
                    case Brimeto.Brasatec.Interfaces.Gnss.Satellites.SatelliteMaskParameterType.BeiDou:
                        tbd = ((ISatelliteMaskParameterTrackBeiDou)maskParameter).TrackBeiDou;
                        break;
                    case Brimeto.Brasatec.Interfaces.Gnss.Satellites.SatelliteMaskParameterType.Qzss:
                        tqz = ((ISatelliteMaskParameterTrackQZSS)maskParameter).TrackQZSS;
                        break;
                    case Brimeto.Brasatec.Interfaces.Gnss.Satellites.SatelliteMaskParameterType.L2C:
                        tl2c = ((ISatelliteMaskParameterTrackL2C)maskParameter).TrackL2C;
                        break;
                    case Brimeto.Brasatec.Interfaces.Gnss.Satellites.SatelliteMaskParameterType.L5:
                        tl5 = ((ISatelliteMaskParameterTrackL5)maskParameter).TrackL5;
                        break;
                }
            }

            // Only the set call is inside this try, so a CarpoException from the earlier
            // GetLastTrackingParameters call reaches the caller without being mapped.
            try
            {
                // All tracking values are sent together, with ph as the elevation in the same
                // order GetLastTrackingParameters returned it.
                device.SetTrackingParameters(ph, ae, tgl, tga, tbd, tqz, tl5, tl2c);
            }
            catch (CarpoException carpoEx)
            {
                throw CarpoExceptionMapper.MapException(carpoEx);
            }
        }


        #endregion

        #region SatelliteStreaming
        public override void StartSatelliteStreaming()
        {
            // The sensor check runs before the state changes, so on a sensor error the state stays
            // as it was and the flag stays unset.
            _sensor.ThrowSensorErrors();

            CurrentStreamingState = StreamingState.Starting;

            // The flag alone gates FireGnssSatellitesEvent; the state is set to Starting and then
            // Started around it.
            _update = true;

            CurrentStreamingState = StreamingState.Started;
        }

        public override void StopSatelliteStreaming()
        {
            // The public stop always passes true, so the sensor check runs before the flag is
            // cleared.
            StopSatelliteStreaming(true);
        }

        /// <summary>
        /// If the sensor check throws, the state goes back to Started and streaming continues,
        /// because the flag has not been cleared yet.
        /// </summary>
        private void StopSatelliteStreaming(bool throwSensorErrors)
        {
            try
            {
                CurrentStreamingState = StreamingState.Stopping;

                if (throwSensorErrors)
                {
                    _sensor.ThrowSensorErrors();
                }

                // The flag is cleared only after the check has passed. A FireGnssSatellitesEvent
                // call that has already passed its _update test still raises its container.
                _update = false;

                CurrentStreamingState = StreamingState.Idle;
            }
            catch
            {
                // Started is restored whatever the state was before the call, and the original
                // exception is then rethrown.
                CurrentStreamingState = StreamingState.Started;
                throw;
            }
        }
        #endregion

        /// <summary>
        /// L-band satellites map to Rtx; any system not listed throws, which aborts the whole
        /// update in FireGnssSatellitesEvent.
        /// </summary>
        static SatelliteType MapSVSystemToSVType(SatelliteSystem svSystem)
        {
            switch (svSystem)
            {
                case SatelliteSystem.SS_L_BAND:
                    return SatelliteType.Rtx;
                case SatelliteSystem.SS_SBAS:
                    return SatelliteType.Sbas;
                case SatelliteSystem.SS_GLONASS:
                    return SatelliteType.Glonass;
                case SatelliteSystem.SS_GPS:
                    return SatelliteType.GpsLegacy;
                case SatelliteSystem.SS_GALILEO:
                    return SatelliteType.Galileo;
                case SatelliteSystem.SS_BEIDOU:
                    return SatelliteType.BeiDou;
                case SatelliteSystem.SS_QZSS:
                    return SatelliteType.Qzss;
                default:
                    throw new ArgumentOutOfRangeException("svSystem", "Satellite system out of range.");
            }
        }

        /// <summary>
        /// This is the inverse of MapSVSystemToSVType, so both switches must change together.
        /// </summary>
        static SatelliteSystem MapSVTypeToSVSystem(SatelliteType satelliteType)
        {
            switch (satelliteType)
            {
                case SatelliteType.Rtx:
                    return SatelliteSystem.SS_L_BAND;
                case SatelliteType.Sbas:
                    return SatelliteSystem.SS_SBAS;
                case SatelliteType.Glonass:
                    return SatelliteSystem.SS_GLONASS;
                case SatelliteType.GpsLegacy:
                    return SatelliteSystem.SS_GPS;
                case SatelliteType.Galileo:
                    return SatelliteSystem.SS_GALILEO;
                case SatelliteType.BeiDou:
                    return SatelliteSystem.SS_BEIDOU;
                case SatelliteType.Qzss:
                    return SatelliteSystem.SS_QZSS;
                default:
                    throw new ArgumentOutOfRangeException("Satellite type", "Satellite system out of range.");
            }
        }

        public override void SetSatelliteEnabled(ISatellite satellite, bool enabled)
        {
            if (satellite == null)
                throw new ArgumentNullException("Satellite");

            try
            {
                // The satellite number is passed unchanged and only the type is translated. An
                // unmappable type throws ArgumentOutOfRangeException, which is outside the
                // CarpoException catch and so reaches the caller unmapped.
                _sensor.Wrapper.EnableSV(satellite.Number, MapSVTypeToSVSystem(satellite.SatelliteType), enabled);
            }
            catch (CarpoException carpoEx)
            {
                throw CarpoExceptionMapper.MapException(carpoEx);
            }
        }

        /// <summary>
        /// GPS is always listed; the rest follow the receiver capabilities, and RTX uses its own
        /// capability flag.
        /// </summary>
        public override IEnumerable<Brimeto.Brasatec.Interfaces.Gnss.Satellites.SatelliteType> ListSupportedSatelliteTypes()
        {
            yield return SatelliteType.GpsLegacy;

            if (_sensor.Wrapper.Capabilities.RTX_Supported)
                yield return SatelliteType.Rtx;

            if (_sensor.Wrapper.Capabilities.Tracking_GlonassSupported)
                yield return SatelliteType.Glonass;

            if (_sensor.Wrapper.Capabilities.Tracking_GalileoSupported)
                yield return SatelliteType.Galileo;

            if (_sensor.Wrapper.Capabilities.Tracking_BeiDouSupported)
                yield return SatelliteType.BeiDou;

            if (_sensor.Wrapper.Capabilities.Tracking_QZSSSupported)
                yield return SatelliteType.Qzss;

            // SBAS is listed here when the receiver supports it, though the satellite mask has no
            // SBAS parameter.
            if (_sensor.Wrapper.Capabilities.Tracking_SBASSupported)
                yield return SatelliteType.Sbas;
        }
    }
}
