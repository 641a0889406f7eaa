using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.WifiConfiguration
{
    /// <summary>
    /// 
    /// </summary>
    public interface IWifiParameterChannel : IWifiParameter
    {
        /// <summary>
        /// 
        /// </summary>
        IEnumerable<Channel> ListSupportedChannels();

        /// <summary>
        /// 
        /// </summary>
        bool IsSupported(Channel channel);

        /// <summary>
        /// 
        /// </summary>
        Channel Channel { get; set; }

        /// <summary>
        /// 
        /// </summary>
        IEnumerable<ChannelRestriction> ChannelRestrictions { get; }
    }
}
