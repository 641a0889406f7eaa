namespace Brimeto.Contracts.SpatialImaging
{
    /// <summary>
    /// Projection model of a camera lens.
    /// </summary>
    public enum LensType
    {
        Unknown,
        Rectilinear,
        FTheta,
        Perspective
    }
}
