/*
 * Observation with magnetic direction and strength disturbance values as doubles.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
  public interface IMagneticDisturbanceObservation : IObservation
  {
    double MagneticDirectionDisturbance { get; }

    double MagneticStrengthDisturbance { get; }
  }
}
