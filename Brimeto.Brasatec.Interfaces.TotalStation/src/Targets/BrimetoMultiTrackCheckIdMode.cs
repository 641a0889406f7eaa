namespace Brimeto.Brasatec.Interfaces.TotalStation.Targets
{
  /// <summary>
  ///   How the instrument checks the ID of a Brimeto MultiTrack target: by the guide light or by video.
  /// </summary>
  public enum BrimetoMultiTrackCheckIdMode
  {
    GuideLight,
    Video
  }
}
