/*
 * Exposes the instrument's pressure reading, taken through the sensor's wrapper, as a pressure
 * feature.
 */
using Brimeto.Brasatec.Driver.ServerBase.Server;
using Brimeto.Brasatec.Driver.ServerBase.Server.TotalStation;
using Brimeto.Brasatec.DriverCommon.Interfaces;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.TotalStation
{
  internal class BrasatecPressure : BrasatecPressureBase
  {
    private readonly TSServerSensorBase _sensor;

    public BrasatecPressure(TSServerSensorBase sensor)
    {
      _sensor = sensor;
    }

    public override double GetPressure()
    {
      // Pending sensor errors are raised before the wrapper is queried. A CarpoException from the
      // read is converted by the mapper, so callers see mapped exceptions.
      _sensor.ThrowSensorErrors();
      try
      {
        return _sensor.Wrapper.Pressure();
      }
      catch (CarpoException carpoException)
      {
        throw CarpoExceptionMapper.MapException(carpoException);
      }
    }
  }
}
