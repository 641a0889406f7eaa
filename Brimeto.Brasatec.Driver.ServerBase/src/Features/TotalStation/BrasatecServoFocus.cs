using Brimeto.Brasatec.Driver.ServerBase.Server;
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.TotalStation
{
  /// <summary>
  /// The servo focus brasatec interface
  /// </summary>
  internal class BrasatecServoFocus: BrasatecServoFocusBase
  {
    /// <summary>
    /// The server type TS brasatec decoration
    /// </summary>
    private readonly TSServerSensorBase _sensor;


    /// <summary>
    /// Initializes a new instance of the <see cref="BrasatecServoFocus"/> class.
    /// </summary>
    /// <param name="sensor">
    /// The TS brasatec decoration.
    /// </param>
    public BrasatecServoFocus(TSServerSensorBase sensor)
    {
      _sensor = sensor;
    }

    public override void SetFocusDistance(double slopeDistance)
    {
      // Zero is also rejected, so the distance has to be strictly positive.
      if(slopeDistance <= 0)
      {
        throw new System.ArgumentOutOfRangeException("slopeDistance", "Slope distance must not be smaller than 0");
      }
      _sensor.ThrowSensorErrors();
      try
      {
        _sensor.Wrapper.FocusToDistance(slopeDistance);
      }
      catch (CarpoException carpoException)
      {
        throw CarpoExceptionMapper.MapException(carpoException);
      }

    }
  }
}
