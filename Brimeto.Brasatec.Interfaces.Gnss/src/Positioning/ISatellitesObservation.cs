/*
 * Observation with a satellite count and a tracked-satellite count.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
  public interface ISatellitesObservation : IObservation
  {
    int NumberOfSatellites { get; }

    int NumberOfTrackedSatellites { get; }
  }
}
