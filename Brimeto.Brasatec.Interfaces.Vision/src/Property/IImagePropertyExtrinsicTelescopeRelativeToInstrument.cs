namespace Brimeto.Brasatec.Interfaces.Vision.Property
{
    /// <summary>
    /// Position and rotation of the telescope relative to the instrument when the image was taken.
    /// </summary>
    public interface IImagePropertyExtrinsicTelescopeRelativeToInstrument : IImageProperty
    {
        double PositionX { get; }
        double PositionY { get; }
        double PositionZ { get; }
        double RotationX { get; }
        double RotationY { get; }
        double RotationZ { get; }
    }
}
