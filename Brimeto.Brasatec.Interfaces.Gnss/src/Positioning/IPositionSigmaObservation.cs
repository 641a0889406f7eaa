/*
 * Observation with north, east and height sigmas, the north-east covariance, and the semi-major
 * axis, semi-minor axis and orientation.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
  public interface IPositionSigmaObservation : IObservation
  {
    double SigmaNorth { get; }

    double SigmaEast { get; }

    double SigmaHeight { get; }

    double CovarianceNE { get; }

    double SemiMajorAxis { get; }

    double SemiMinorAxis { get; }

    double Orientation { get; }
  }
}
