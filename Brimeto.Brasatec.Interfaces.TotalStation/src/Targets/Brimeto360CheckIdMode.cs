namespace Brimeto.Brasatec.Interfaces.TotalStation.Targets
{
  /// <summary>
  ///   How the instrument checks the ID of a Brimeto 360 target: by video, by the guide light, or not at all.
  /// </summary>
  public enum Brimeto360CheckIdMode
  {
    None,
    Video,
    GuideLight
  }
}
