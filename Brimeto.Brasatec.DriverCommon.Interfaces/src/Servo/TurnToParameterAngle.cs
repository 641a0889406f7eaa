using Brimeto.Brasatec.Interfaces.Servo;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Servo
{
  /// <summary>
  /// Turns to a horizontal and a vertical angle, in radians.
  /// </summary>
  public class TurnToParameterAngle : ITurnToParameter
  {
    public TurnToParameterAngle(double horizontalAngle, double verticalAngle)
    {
      Angles = new SphericalAngles(horizontalAngle, verticalAngle);
    }

    public TurnToParameterType Type
    {
      get { return TurnToParameterType.Angle; }
    }

    public SphericalAngles Angles { get; set; }
  }
}
