namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
  /// <summary>
  /// Precision of the ground point of a tilted measurement, with the same values as
  /// IPrecisionObservation under its own observation type.
  /// </summary>
  public interface IGroundPrecisionObservation : IPrecisionObservation
  {
  }
}
