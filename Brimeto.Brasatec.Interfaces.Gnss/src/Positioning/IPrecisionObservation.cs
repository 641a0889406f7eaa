/*
 * Observation with horizontal and vertical precision as doubles.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
  public interface IPrecisionObservation : IObservation
  {
    double VerticalPrecision { get; }

    double HorizontalPrecision { get; }
  }
}
