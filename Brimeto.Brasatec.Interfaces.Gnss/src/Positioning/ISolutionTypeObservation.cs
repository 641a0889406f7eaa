/*
 * Observation that reports a SolutionType, an enum in which several aliases share values.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
  public interface ISolutionTypeObservation : IObservation
  {
    SolutionType SolutionType { get; }
  }
}
