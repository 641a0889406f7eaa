/*
 * Decides which calibration procedures a total station offers by asking the sensor's wrapper which
 * ones the instrument supports. The constructor builds one instance of every procedure up front
 * and hands each the sensor and this object, so all of them set and clear the same active
 * calibration type. The Calibrations property only filters these ready-made instances and creates
 * none itself.
 */
using System.Collections.Generic;
using Brimeto.Brasatec.DriverCommon.Interfaces.Calibration;
using Brimeto.Brasatec.Interfaces.Calibration;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.TotalStation.Calibration
{
    class BrasatecCalibration : BrasatecCalibrationBase
    {
        private readonly TSServerSensorBase _sensor;

        private readonly CompensatorCalibration _compensatorCalibration;
        private readonly CollimationErrorCalibration _collimationErrorCalibration;
        private readonly TrunnionAxisErrorCalibration _trunnionAxisErrorCalibration;
        private readonly AutolockCalibration _autolockCalibration;
        private readonly AutolockCalibrationAutomatic _autolockCalibrationAutomatic;
        private readonly GreenHighPowerLaserCalibration _gplCalibration;
        
        /// <summary>
        /// This is a lazy iterator, so the support queries run again on each enumeration and the
        /// same instances come back every time. The order is compensator, collimation, trunnion
        /// axis, autolock, then green laser. For an instrument that supports only tilt and
        /// automatic autolock, it yields the compensator and then the automatic autolock
        /// calibration.
        /// </summary>
        protected override IEnumerable<CalibrationContainer> Calibrations {
            get
            {
                if (_sensor.Wrapper.SupportCalibrateTilt())
                {
                    yield return _compensatorCalibration;
                }
                // Collimation error is offered only when both this flag and the stand-alone
                // trunnion axis flag are reported.
                if (_sensor.Wrapper.SupportCollimationErrorCalibration() && 
                    _sensor.Wrapper.SupportTrunnionAxisErrorCalibrationStandAlone())
                {
                    yield return _collimationErrorCalibration;
                }
                if (_sensor.Wrapper.SupportTrunnionAxisErrorCalibration() && 
                    _sensor.Wrapper.SupportTrunnionAxisErrorCalibrationStandAlone())
                {
                    yield return _trunnionAxisErrorCalibration;
                }
                if (_sensor.Wrapper.SupportAutolockCalibration())
                {
                    // At most one autolock variant is yielded: the automatic one when the wrapper
                    // reports it, otherwise the manual one.
                    if (_sensor.Wrapper.AutolockCalibrationSupportsAutomatic())
                    {
                        yield return _autolockCalibrationAutomatic;
                    }
                    else
                    {
                        yield return _autolockCalibration;
                    }
                }
                if (_sensor.Wrapper.SupportGPLCalibration())
                {
                    yield return _gplCalibration;
                }
            }
        }

        public BrasatecCalibration(TSServerSensorBase sensor)
        {
            _sensor = sensor;

            _compensatorCalibration = new CompensatorCalibration(sensor, this);
            _collimationErrorCalibration = new CollimationErrorCalibration(sensor, this);
            _trunnionAxisErrorCalibration = new TrunnionAxisErrorCalibration(sensor, this);
            _autolockCalibration = new AutolockCalibration(sensor, this);
            _autolockCalibrationAutomatic = new AutolockCalibrationAutomatic(sensor, this);
            _gplCalibration = new GreenHighPowerLaserCalibration(sensor, this);
        }
    }
}
