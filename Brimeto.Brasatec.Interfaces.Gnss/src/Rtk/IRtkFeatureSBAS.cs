namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Feature that adds SBAS corrections to the survey.
    /// </summary>
    public interface IRtkFeatureSBAS : IRtkFeature
    {
    }
}
