/*
 * Observation with six VCV components, xx through zz with each axis pair taken once, plus
 * UnitVariance.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
  public interface IVCVObservation : IObservation
  {
    double VCVxx { get; }

    double VCVxy { get; }

    double VCVxz { get; }

    double VCVyy { get; }

    double VCVyz { get; }

    double VCVzz { get; }

    double UnitVariance { get; }
  }
}
