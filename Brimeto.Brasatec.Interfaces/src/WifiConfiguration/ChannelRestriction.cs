namespace Brimeto.Brasatec.Interfaces.WifiConfiguration
{
    /// <summary>
    /// This holds one channel's regulatory limits as plain settable data. Nothing ties the flags
    /// together, so both DFS flags may be set at once. Frequency stays 0 until assigned.
    /// </summary>
    public class ChannelRestriction
    {
        /// <summary>
        /// Channel
        /// </summary>
        public Channel Channel { get; set; }

        /// <summary>
        /// True if this channel can only be used indoors.
        /// </summary>
        public bool IndoorOnly { get; set; }

        /// <summary>
        /// Channel requires the 60 second DFS check be made and activity 
        /// monitored for the full 60 seconds before operation can begin.
        /// </summary>
        public bool Dfs60Required { get; set; }

        /// <summary>
        /// Channel requires the 600 second DFS check be made and activity 
        /// monitored for the full 600 seconds before operation can begin.
        /// </summary>
        public bool Dfs600Required { get; set; }

        /// <summary>
        /// Frequency (in MHz) of this channel.
        /// </summary>
        public int Frequency { get; set; }
    }
}
