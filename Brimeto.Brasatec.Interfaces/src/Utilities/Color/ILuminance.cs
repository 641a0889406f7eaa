namespace Brimeto.Brasatec.Interfaces.Utilities.Color
{
    /// <summary>
    /// Luminance is a photometry based attribute
    /// that describes how perceived brightness from a surface to the eye.
    /// </summary>
    public interface ILuminance
    {
    }
}
