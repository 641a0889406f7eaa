/*
 * Observation with HDOP, VDOP and PDOP as doubles; IExtendedDilutionOfPrecisionObservation adds
 * more.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
  public interface IDilutionOfPrecisionObservation : IObservation
  {
    double HDOP { get; }

    double VDOP { get; }

    double PDOP { get; }
  }
}
