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

        LinkDown,
        // Names the driver uses; an alias names the member above with the same value.
        Registered = NotRunning,
        Connecting = Starting,
        Connected = Running,
        Started = Running,
        Disconnecting = Ending
    }
}
