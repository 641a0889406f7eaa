namespace Brimeto.Brasatec.Interfaces.Vision.Image
{
    /// <summary>
    /// Exposure time set by the user, within MinExposureMilliseconds..MaxExposureMilliseconds.
    /// </summary>
    public interface IExposureManual : IExposure
    {
        double MinExposureMilliseconds { get; }
        double MaxExposureMilliseconds { get; }
        double Milliseconds { get; set; }
    }
}
