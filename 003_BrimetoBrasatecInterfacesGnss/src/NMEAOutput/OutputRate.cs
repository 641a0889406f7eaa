namespace Brimeto.Brasatec.Interfaces.Gnss.NMEAOutput
{
  /// <summary>
  /// After Off, members run from fastest to slowest, so a higher value means a slower rate.
  /// </summary>
  public enum OutputRate
  {
    Off,
    TwentyHz,
    TenHz,
    FiveHz,
    TwoHz,
    OneHz,
    TwoSeconds,
    FiveSeconds,
    TenSeconds,
    FifteenSeconds,
    ThirtySeconds,
    SixtySeconds,
    FiveMinutes,
    TenMinutes
  }
}
