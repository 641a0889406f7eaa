namespace Brimeto.Brasatec.Interfaces.TotalStation.Corrections
{
  /// <summary>
  ///   Tilt offset split into a trunnion part and a sighting part.
  /// </summary>
  public interface ITiltOffset
  {
    double Trunnion { get; }
    double Sighting { get; }
  }
}
