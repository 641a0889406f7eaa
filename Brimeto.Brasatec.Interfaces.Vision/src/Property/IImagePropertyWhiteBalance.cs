using Brimeto.Brasatec.Interfaces.Vision.Image;

namespace Brimeto.Brasatec.Interfaces.Vision.Property
{
    /// <summary>
    /// White balance the image was taken with.
    /// </summary>
    public interface IImagePropertyWhiteBalance : IImageProperty
    {
        WhiteBalanceType WhiteBalanceType { get; }
    }
}
