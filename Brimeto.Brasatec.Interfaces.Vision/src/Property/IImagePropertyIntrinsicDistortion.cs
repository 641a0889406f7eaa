using Brimeto.Contracts.SpatialImaging;

namespace Brimeto.Brasatec.Interfaces.Vision.Property
{
    /// <summary>
    /// Lens model and distortion coefficients.
    /// </summary>
    public interface IImagePropertyIntrinsicDistortion : ICameraProperty, IImageProperty
    {
        LensType Lens { get; }
        double AngularMagnification { get; }
        double Symmetric2 { get; }
        double Symmetric4 { get; }
        double Symmetric6 { get; }
        double Symmetric8 { get; }
        double AsymmetricRow { get; }
        double AsymmetricCol { get; }
    }
}
