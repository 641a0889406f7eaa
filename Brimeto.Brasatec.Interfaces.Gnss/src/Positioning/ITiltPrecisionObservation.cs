/*
 * Observation with precision values for pitch, roll and yaw.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
  public interface ITiltPrecisionObservation : IObservation
  {
    double PitchPrecision { get; }

    double RollPrecision { get; }

    double YawPrecision { get; }
  }
}
