namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// This is for available log entries GNSS receiver information. An 'LogInfo' is data about the GNSS receiver, which is available while a log session is active or initiated (by giving the log info type).
    /// ILogInfo is the base interface for various links - like time, state and file information - that shall provide the read only information.
    /// </summary>
    public interface ILogInfo
    {
        /// <summary>
        /// Which LogInfoType
        /// </summary>
        LoggingInfoType LoggingInfoType
        {
            // Callers use this key to tell which typed interface the info object implements before
            // they cast it.
            get;
        }
    }
}
