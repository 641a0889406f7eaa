namespace Brimeto.Brasatec.Interfaces.Vision.Image
{
    /// <summary>
    /// White balance presets.
    /// </summary>
    public enum WhiteBalanceType
    {
        Automatic,
        Daylight,
        Tungsten,
        Normal,
        Sunny
    }
}
