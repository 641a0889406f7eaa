namespace Brimeto.Brasatec.Interfaces.Vision.Property
{
    /// <summary>
    /// Exposure compensation of the image in EV.
    /// </summary>
    public interface IImagePropertyExposureCompensation : IImageProperty
    {
        double ExposureValue { get; }
    }
}
