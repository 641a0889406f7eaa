namespace Brimeto.Xnp.Common.HelpClasses
{
    /// <summary>
    /// Category of a log line; Failed is 0, and the others follow in order from 1.
    /// </summary>
    public enum LogFormat
    {
        Failed = 0,
        OK,
        None,
        Connected,
        Disconnected,
        CurrentXnpType,
        // Names the camera (011) logs with: Error is a failure, Info a plain message.
        Error = Failed,
        Info = None
    }

    /// <summary>
    /// One log entry with its text and category, handed to ILogModel.
    /// </summary>
    public class LogMessage
    {
        public string Message { get; set; }
        public LogFormat LogFormat{ get; set; }

        public LogMessage(string message, LogFormat logFormat)
        {
            Message = message;
            LogFormat = logFormat;
        }
    }
}
