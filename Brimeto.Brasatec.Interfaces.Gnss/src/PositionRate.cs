namespace Brimeto.Brasatec.Interfaces.Gnss
{
    /// <summary>
    /// The ordinals 0 to 5 are not rates; convert with the summaries, for example TenHz means 10
    /// positions per second, a 0.1 s interval.
    /// </summary>
    public enum PositionRate
    {
        /// <summary>
        /// 1 Position per second
        /// </summary>
        OneHz,
        /// <summary>
        /// 2 Position per second
        /// </summary>
        TwoHz,
        /// <summary>
        /// 5 Position per second
        /// </summary>
        FiveHz,
        /// <summary>
        /// 10 Position per second
        /// </summary>
        TenHz,
        /// <summary>
        /// 20 Position per second
        /// </summary>
        TwentyHz,
        /// <summary>
        /// 50 Position per second
        /// </summary>
        FiftyHz,
        // Names the driver uses; an alias names the member above with the same value.
        Hz05,
        Hz1 = OneHz,
        Hz2 = TwoHz
    }
}
