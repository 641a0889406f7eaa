namespace Brimeto.Brasatec.Interfaces.TotalStation.Targets
{
  /// <summary>
  ///   Brimeto MultiTrack active target.
  /// </summary>
  public interface IBrimetoMultiTrackTarget : IPrismIdTarget
  {
    BrimetoMultiTrackCheckIdMode CheckIdMode { get; set; }
  }
}
