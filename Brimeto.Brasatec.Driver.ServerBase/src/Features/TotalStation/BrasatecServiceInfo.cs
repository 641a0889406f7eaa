/*
 * Builds the instrument's service information from the sensor wrapper, emitting each entry only
 * when the wrapper reports support for it. The three laser values come from one GetGPLServiceInfo
 * call and are cached in fields by InitLaserInfo, so later enumerations return the same objects,
 * while the other entries are read afresh every time. Enumeration is lazy, so ThrowSensorErrors
 * and every wrapper call run only as the sequence is walked.
 */
using System;
using System.Collections.Generic;
using Brimeto.Brasatec.DriverCommon.Interfaces.ServiceInfo;
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.ServiceInfo;
using Brimeto.Brasatec.Driver.ServerBase.Server;
using Brimeto.Brasatec.Interfaces.ServiceInfo;
using Brimeto.Brasatec.Interfaces.TotalStation.ServiceInfo;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.TotalStation {
    /// <summary>
    /// Wrapper class that implements iServiceInfo feature
    /// </summary>
    internal class BrasatecServiceInfo : BrasatecServiceInfoBase {
        private readonly TSServerSensorBase _sensor;
        /// <summary>
        /// Laser entries cached after the first successful read; null until then.
        /// </summary>
        private ILaserNeedsServiceInfo _laserNeedsService;
        private ILaserLowPowerRuntimeInfo _laserLowPowerRuntime;
        private ILaserHighPowerRuntimeInfo _laserHighPowerRuntime;

        public BrasatecServiceInfo(TSServerSensorBase sensor) {
            _sensor = sensor;
        }

        protected override IEnumerable<IServiceInfo> ServiceInfos {
            get {
                _sensor.ThrowSensorErrors();

                // Laser entries are emitted together, in this order, ahead of the general service
                // entries.
                if (_sensor.Wrapper.SupportGPL()) {
                    InitLaserInfo();
                    yield return _laserNeedsService;
                    yield return _laserLowPowerRuntime;
                    yield return _laserHighPowerRuntime;
                }

                if (_sensor.Wrapper.SupportInstrumentNeedsService()) {
                    yield return new ServiceRequiredInfo { Value = _sensor.Wrapper.InstrumentNeedsService() };
                }

                if (_sensor.Wrapper.SupportNextServiceTime()) {
                    yield return new NextServiceDateInfo { Value = _sensor.Wrapper.NextServiceTime() };
                }

                if (_sensor.Wrapper.SupportRunningTime()) {
                    yield return new RuntimeInfo { Value = _sensor.Wrapper.RunningTime() };
                }

                if (_sensor.Wrapper.SupportRuntimeLeft()) {
                    yield return new RuntimeLeftInfo { Value = _sensor.Wrapper.RuntimeLeft() };
                }
            }
        }

        private void InitLaserInfo() {
            // The read is repeated whenever any cached entry is missing; a failed read leaves the
            // fields unset, so the next enumeration retries.
            if (_laserNeedsService == null || _laserLowPowerRuntime == null || _laserHighPowerRuntime == null) {
                bool needsService;
                TimeSpan lowPowerTimespan, highPowerTimeSpan;
                try {
                    _sensor.Wrapper.GetGPLServiceInfo(out needsService, out lowPowerTimespan, out highPowerTimeSpan);
                } catch (CarpoException exception) {
                    throw CarpoExceptionMapper.MapException(exception);
                }

                _laserNeedsService = new LaserNeedsServiceInfo(needsService);
                _laserLowPowerRuntime = new LaserLowPowerRuntimeInfo(lowPowerTimespan);
                _laserHighPowerRuntime = new LaserHighPowerRuntimeInfo(highPowerTimeSpan);
            }
        }
    }
}
