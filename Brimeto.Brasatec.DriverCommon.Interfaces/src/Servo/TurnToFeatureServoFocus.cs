using Brimeto.Brasatec.Interfaces.Servo;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Servo
{
  /// <summary>
  /// Slope distance, in meters, to focus to while turning. It starts as NaN, which turns
  /// without focusing until a distance is set.
  /// </summary>
  public class TurnToFeatureServoFocus : ITurnToFeatureServoFocus
  {
    public TurnToFeatureServoFocus()
    {
      SlopeDistance = double.NaN;
    }

    public TurnToFeatureType Type
    {
      get { return TurnToFeatureType.ServoFocus; }
    }

    public double SlopeDistance { get; set; }
  }
}
