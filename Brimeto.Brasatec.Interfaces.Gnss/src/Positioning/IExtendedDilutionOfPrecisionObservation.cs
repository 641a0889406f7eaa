/*
 * Adds TDOP and GDOP to the three values of IDilutionOfPrecisionObservation.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
  public interface IExtendedDilutionOfPrecisionObservation : IDilutionOfPrecisionObservation, IObservation
  {
    double TDOP { get; }

    double GDOP { get; }
  }
}
