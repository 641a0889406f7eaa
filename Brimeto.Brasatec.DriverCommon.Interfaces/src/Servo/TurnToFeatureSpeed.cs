using System;
using Brimeto.Brasatec.Interfaces.Servo;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Servo
{
  /// <summary>
  /// Servo speed of a turn-to, in radians per second, up to the instrument's maximum; it starts
  /// at the maximum.
  /// </summary>
  public class TurnToFeatureSpeed : ITurnToFeatureSpeed
  {
    private double _speed;

    public TurnToFeatureSpeed(double maximumSpeed)
    {
      MaximumSpeed = maximumSpeed;
      _speed = maximumSpeed;
    }

    public TurnToFeatureType Type
    {
      get { return TurnToFeatureType.Speed; }
    }

    public double MaximumSpeed { get; private set; }

    /// <exception cref="ArgumentOutOfRangeException" />
    public double Speed
    {
      get { return _speed; }
      set
      {
        if (value <= 0 || value > MaximumSpeed)
        {
          throw new ArgumentOutOfRangeException("value", string.Format("Speed must be greater than 0 and at most {0}; observed: {1}", MaximumSpeed, value));
        }

        _speed = value;
      }
    }
  }
}
