namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Log session of a single static point survey that waits for its scheduled start time.
    /// </summary>
    public interface IScheduledStaticSingleSurveyLogSession : IStaticSingleSurveyLogSession
    {
    }
}
