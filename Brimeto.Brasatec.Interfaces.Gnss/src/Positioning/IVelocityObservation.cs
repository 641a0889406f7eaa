/*
 * Observation with a heading and horizontal and vertical velocity values.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
  public interface IVelocityObservation : IObservation
  {
    double Heading { get; }

    double Horizontal { get; }

    double Vertical { get; }
  }
}
