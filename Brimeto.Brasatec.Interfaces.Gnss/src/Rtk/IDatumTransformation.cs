namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Base of the datum transformations created by IBrasatecRtkSurvey.CreateDatumTransformation.
    /// </summary>
    public interface IDatumTransformation
    {
    }
}
