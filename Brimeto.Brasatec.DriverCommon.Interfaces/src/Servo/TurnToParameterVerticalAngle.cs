using System;
using Brimeto.Brasatec.Interfaces.Servo;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Servo
{
  /// <summary>
  /// Turns to a vertical angle, in radians, within inclusive limits fixed for its lifetime; the
  /// horizontal angle stays as it is. The angle starts halfway between the limits.
  /// </summary>
  public class TurnToParameterVerticalAngle : ITurnToParameter
  {
    private double _verticalAngle;

    public TurnToParameterVerticalAngle(double verticalAngleMinimum, double verticalAngleMaximum)
    {
      VerticalAngleMinimum = verticalAngleMinimum;
      VerticalAngleMaximum = verticalAngleMaximum;
      _verticalAngle = (verticalAngleMinimum + verticalAngleMaximum) / 2;
    }

    public TurnToParameterType Type
    {
      get { return TurnToParameterType.VerticalAngle; }
    }

    public double VerticalAngleMinimum { get; private set; }

    public double VerticalAngleMaximum { get; private set; }

    /// <exception cref="ArgumentOutOfRangeException" />
    public double VerticalAngle
    {
      get { return _verticalAngle; }
      set
      {
        if (value < VerticalAngleMinimum || value > VerticalAngleMaximum)
        {
          throw new ArgumentOutOfRangeException("value", string.Format("VerticalAngle must be between {0} and {1}; observed: {2}", VerticalAngleMinimum, VerticalAngleMaximum, value));
        }

        _verticalAngle = value;
      }
    }
  }
}
