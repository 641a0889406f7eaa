/*
 * Observation with a geoid Deviation and the name of its geoid model.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
  public interface IGeoidUndulationObservation : IObservation
  {
    double Deviation { get; }

    string GeoidModel { get; }
  }
}
