using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Settings for starting a survey log session: the session type and the log parameters, at most
    /// one per LogParameterType. Parameters are created with IBrasatecDataLogSurveyBeta.CreateLogParameter.
    /// </summary>
    public class LogSettings
    {
        private readonly Dictionary<LogParameterType, ILogParameter> _logParameters = new Dictionary<LogParameterType, ILogParameter>();

        public LogSettings(SurveyLogSessionType logSessionType)
        {
            LogSessionType = logSessionType;
        }

        /// <summary>
        /// The kind of session these settings start.
        /// </summary>
        public SurveyLogSessionType LogSessionType { get; private set; }

        /// <summary>
        /// Adds the parameter under its LogParameterType; a parameter of the same type is replaced.
        /// </summary>
        public void Add(ILogParameter logParameter)
        {
            _logParameters[logParameter.LogParameterType] = logParameter;
        }

        /// <summary>
        /// Returns the parameter of the given type, or default (null) when none was added.
        /// </summary>
        public TLogParameter GetLogParameter<TLogParameter>(LogParameterType<TLogParameter> logParameterType) where TLogParameter : ILogParameter
        {
            ILogParameter logParameter;
            if (_logParameters.TryGetValue(logParameterType, out logParameter))
            {
                return (TLogParameter)logParameter;
            }
            return default(TLogParameter);
        }
    }
}
