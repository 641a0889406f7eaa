namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Log session of a single static point survey.
    /// </summary>
    public interface IStaticSingleSurveyLogSession : ISurveyLogSession
    {
    }
}
