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
    TenMinutes,
    // Names the driver uses; an alias names the member above with the same value.
    OnceOnReceipt,
    Once10SecondsPer20Minutes,
    MaximumRate,
    OncePerEpoch,
    FourTimesPerSecond,
    EveryMinuteEpochChange,
    Never = Off,
    OncePerSecond = OneHz,
    TwoTimesPerSecond = TwoHz,
    FiveTimesPerSecond = FiveHz,
    OncePer5Seconds = FiveSeconds,
    OncePer10Seconds = TenSeconds,
    OncePerMinute = SixtySeconds,
    OncePer10Minutes = TenMinutes
  }
}
