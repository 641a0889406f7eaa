/*
 * Gives the carrier wavelength and refractive index used for ppm correction, reading each from the
 * wrapper on every access; both getters raise pending sensor errors first and convert
 * CarpoExceptions with CarpoExceptionMapper.
 */
using Brimeto.Brasatec.DriverCommon.Interfaces;
using Brimeto.Brasatec.Interfaces.TotalStation;

using CE = Brimeto.Brasatec.Driver.ServerBase.Server;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.TotalStation
{
    internal class BrasatecPpmCorrectionParameter : BrasatecPpmCorrectionParameterBase
    {
        private readonly TSServerSensorBase _sensor;

        public BrasatecPpmCorrectionParameter(TSServerSensorBase sensor)
        {
            _sensor = sensor;
        }

        /// <summary>
        /// Reading either property can throw and needs a working sensor, because no value is
        /// cached.
        /// </summary>
        public override double CarrierWaveLength
        {
            get 
            {
                _sensor.ThrowSensorErrors();

                try
                {
                    return _sensor.Wrapper.CarrierWaveLength();
                }
                catch (CE.CarpoException ex)
                {
                    throw CarpoExceptionMapper.MapException(ex);
                }
            }
        }

        public override double RefractiveIndex
        {
            get 
            {
                _sensor.ThrowSensorErrors();

                try
                {
                    // Passes the wrapper's value through as is, with no range check or conversion.
                    return _sensor.Wrapper.RefractiveIndex();
                }
                catch (CE.CarpoException ex)
                {
                    throw CarpoExceptionMapper.MapException(ex);
                }
            }
        }
    }
}
