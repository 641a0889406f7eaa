using Brimeto.Brasatec.Interfaces.Servo;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Servo
{
  /// <summary>
  /// Turns to a horizontal angle, in radians; the vertical angle stays as it is.
  /// </summary>
  public class TurnToParameterHorizontalAngle : ITurnToParameter
  {
    public TurnToParameterType Type
    {
      get { return TurnToParameterType.HorizontalAngle; }
    }

    public double HorizontalAngle { get; set; }
  }
}
