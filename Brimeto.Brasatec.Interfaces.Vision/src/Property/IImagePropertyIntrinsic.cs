namespace Brimeto.Brasatec.Interfaces.Vision.Property
{
    /// <summary>
    /// Intrinsic camera parameters: sensor size, principal distance and principal point, in pixels.
    /// </summary>
    public interface IImagePropertyIntrinsic : ICameraProperty, IImageProperty
    {
        int WidthInPixel { get; }
        int HeightInPixel { get; }
        double PrincipalDistanceInPixel { get; }
        double PrincipalPointColumnInPixel { get; }
        double PrincipalPointRowInPixel { get; }
    }
}
