/*
 * Survey motion states. Undefined is 0 and the default, and Ready through OnFixedPoint take the
 * values 6 to 10.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
  public enum SurveyMotionState
  {
    Undefined,
    Roving,
    Static,
    ForceRoving,
    FastStatic,
    StaticKBI,
    // Dynamic states the receiver reports.
    Ready,
    Kinematic,
    Moving,
    Settled,
    OnFixedPoint
  }
}
