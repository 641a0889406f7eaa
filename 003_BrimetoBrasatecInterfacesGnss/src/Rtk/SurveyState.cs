namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Survey lifecycle; LinkDown means the survey exists but the correction link is lost.
    /// </summary>
    public enum SurveyState
    {
        Running,

        Starting,

        NotRunning,

        Ending,

        LinkDown
    }
}
