using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.Interfaces.Gnss.SessionInfo
{
    /// <summary>
    /// Container representing list of sessions available on a receiver
    /// </summary>
    public class SessionListContainer
    {
        /// <summary>
        /// Constructor for directory listing
        /// </summary>
        /// <param name="sessionInfo">List of sessions</param>
        public SessionListContainer(IEnumerable<ILogInfoContainer> sessionInfo)
        {
            // The sequence is stored as passed, not copied, so a lazy or changing source is
            // enumerated again on every read and may be null.
            this.SessionInfo = sessionInfo;
        }

        /// <summary>
        /// Collections with data log sessions (including file directories)
        /// </summary>
        public IEnumerable<ILogInfoContainer> SessionInfo { get; private set; }
    }
}
