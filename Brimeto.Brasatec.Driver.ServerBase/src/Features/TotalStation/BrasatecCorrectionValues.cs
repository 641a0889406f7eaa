/*
 * Reads the instrument's calibration error values through the sensor wrapper and returns them as
 * whichever error interface the caller asks for. GetError first raises any pending sensor errors.
 * It then compares the generic type argument with four known error interfaces, each paired with a
 * wrapper support check. The first pair that matches reads the values, builds the matching error
 * object and returns it. CarpoExceptions from the wrapper are converted by CarpoExceptionMapper,
 * and a type that matches nothing, or that the wrapper does not support, gives the default value.
 */
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation;
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.InstrumentErrors;
using Brimeto.Brasatec.Interfaces.TotalStation;
using Brimeto.Brasatec.Interfaces.TotalStation.Corrections;

using CE = Brimeto.Brasatec.Driver.ServerBase.Server;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.TotalStation
{
    internal class BrasatecCorrectionValues : BrasatecCorrectionValuesBase
    {
        /// <summary>
        /// Shared sensor whose Wrapper does the instrument queries; each query here is preceded by
        /// ThrowSensorErrors.
        /// </summary>
        private readonly TSServerSensorBase _sensor;

        public BrasatecCorrectionValues(TSServerSensorBase sensor)
        {
            _sensor = sensor;
        }

        public override TInstrumentError GetError<TInstrumentError>()
        {
            // Called outside the try, so any exception it raises reaches the caller unmapped.
            _sensor.ThrowSensorErrors();

            try
            {
                //------------------------------------------------------------
                // Get GPL error
                //------------------------------------------------------------
                if (typeof(TInstrumentError) == typeof(IGreenHighPowerLaserCollimationError) && _sensor.Wrapper.SupportGPLCalibration())
                {
                    double gplHorColError;
                    double gplVerColError;
                    double gplHorIndexError;
                    double gplVerIndexError;
                    // The out arguments are bound in the order horizontal collimation, vertical
                    // collimation, vertical index, horizontal index, so this order must stay in
                    // step with the wrapper's parameter list.
                    _sensor.Wrapper.GPLGetCurrentCorrectionValues(out gplHorColError, out gplVerColError, out gplVerIndexError, out gplHorIndexError);
                    // Only the two index values go into the result, vertical first and then
                    // horizontal.
                    var error = new GreenHighPowerLaserCollimationError(gplVerIndexError, gplHorIndexError);
                    // The detour through object is needed because C# has no direct conversion from
                    // a concrete class to an unconstrained generic type parameter; the cast
                    // succeeds at run time only if the object implements the requested type.
                    return (TInstrumentError)(object)error;
                }
                // End get GPL error

                //------------------------------------------------------------
                // Get tracker error.
                //------------------------------------------------------------
                if (typeof(TInstrumentError) == typeof(ITrackerCollimationError) && _sensor.Wrapper.SupportGetTrackerErrors())
                {
                    // The support check before this block runs only when the type matches, because
                    // && short-circuits, so unrelated requests send no support query.
                    var trackerHorColError = _sensor.Wrapper.GetTrackerHorizontalCollimationError();
                    var trackerVerColError = _sensor.Wrapper.GetTrackerVerticalCollimationError();
                    var error = new TrackerCollimationError(trackerHorColError, trackerVerColError);
                    return (TInstrumentError)(object)error;
                }
                // End get tracker error

                //------------------------------------------------------------
                // Get optical error.
                // -----------------------------------------------------------
                if (typeof(TInstrumentError) == typeof(IOpticalCollimationError) && _sensor.Wrapper.SupportGetOpticalErrors())
                {
                    var opticalHorColError = _sensor.Wrapper.GetOpticalHorizontalCollimationError();
                    var opticalVerColError = _sensor.Wrapper.GetOpticalVerticalCollimationError();
                    var error = new OpticalCollimationError(opticalHorColError, opticalVerColError);
                    return (TInstrumentError)(object)error;
                }
                // End get optical error

                //------------------------------------------------------------
                // Get trunnion error
                //------------------------------------------------------------
                if (typeof(TInstrumentError) == typeof(ITrunnionAxisError) && _sensor.Wrapper.SupportGetTrunnionError())
                {
                    // A single trunnion value makes up the whole error object.
                    var trunnionError = _sensor.Wrapper.GetTrunnionError();
                    var error = new TrunnionAxisError(trunnionError);
                    return (TInstrumentError)(object)error;
                }
                // End get trunnion error
            }
            catch (CE.CarpoException ex)
            {
                // The mapped exception replaces the server-level one, so callers see only the
                // driver's exception types.
                throw CarpoExceptionMapper.MapException(ex);
            }

            // Reached when the type is not one of the four interfaces or the wrapper reports no
            // support for it; for an interface type this is null, so callers must check for null.
            return default(TInstrumentError);
        }
    }
}
