namespace Brimeto.Brasatec.Interfaces.TotalStation.Targets
{
  /// <summary>
  ///   Brimeto 360 active target.
  /// </summary>
  public interface IBrimeto360Target : IPrismIdTarget
  {
    Brimeto360CheckIdMode CheckIdMode { get; set; }
  }
}
