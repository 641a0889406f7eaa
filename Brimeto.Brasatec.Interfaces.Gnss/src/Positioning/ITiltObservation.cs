/*
 * Observation with Pitch, Roll and Yaw as doubles.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
  public interface ITiltObservation : IObservation
  {
    double Pitch { get; }

    double Roll { get; }

    double Yaw { get; }
  }
}
