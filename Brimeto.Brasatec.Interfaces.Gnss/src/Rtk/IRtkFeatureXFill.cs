namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Feature that bridges correction outages with xFill.
    /// </summary>
    public interface IRtkFeatureXFill : IRtkFeature
    {
    }
}
