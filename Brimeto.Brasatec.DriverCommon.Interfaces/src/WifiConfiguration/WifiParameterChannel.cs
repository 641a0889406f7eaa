using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.Interfaces.WifiConfiguration;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.WifiConfiguration
{
  /// <summary>
  /// Wi-Fi channel, one of the channels the instrument offers. No regulatory restrictions are
  /// known for them, so the restriction list is empty.
  /// </summary>
  public class WifiParameterChannel : IWifiParameterChannel
  {
    private readonly IEnumerable<Channel> _supportedChannels;
    private Channel _channel;

    public WifiParameterChannel(IEnumerable<Channel> supportedChannels, Channel channel)
    {
      _supportedChannels = supportedChannels;
      // The initial channel is stored as given, like the value read back from the instrument.
      _channel = channel;
    }

    public WifiParameterType Type
    {
      get { return WifiParameterType.Channel; }
    }

    public IEnumerable<Channel> ListSupportedChannels()
    {
      return _supportedChannels;
    }

    public bool IsSupported(Channel channel)
    {
      return _supportedChannels.Contains(channel);
    }

    /// <exception cref="ArgumentException">Value is not in the list of supported channels.</exception>
    public Channel Channel
    {
      get { return _channel; }
      set
      {
        if (!IsSupported(value))
        {
          throw new ArgumentException("Value is not in list of supported channels.", "value");
        }
        _channel = value;
      }
    }

    public IEnumerable<ChannelRestriction> ChannelRestrictions
    {
      get { return Enumerable.Empty<ChannelRestriction>(); }
    }
  }
}
