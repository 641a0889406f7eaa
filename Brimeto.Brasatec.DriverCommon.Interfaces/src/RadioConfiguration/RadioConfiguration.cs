/*
 * Radio configuration that holds a mode and fixed inclusive bounds for channel and network ID. The
 * Channel and NetworkId setters check each new value against those bounds before storing it.
 */
using Brimeto.Brasatec.Interfaces.RadioConfiguration;
using System;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.RadioConfiguration
{
  public class RadioConfiguration : IRadioConfiguration
  {
    private int _channel;
    private int _networkID;

    public RadioConfiguration(RadioMode mode, int channelMin, int channelMax, int networkMin, int networkMax, int channel, int networkId)
    {
      Mode = mode;
      ChannelMinimum = channelMin;
      ChannelMaximum = channelMax;
      NetworkIdMinimum = networkMin;
      NetworkIdMaximum = networkMax;
      // The initial channel and network ID go straight into the fields, so the range checks below
      // apply only to later assignments.
      _channel = channel;
      _networkID = networkId;
    }
    #region Implementation of IRadioConfiguration

    public RadioMode Mode { get; private set; }
    public int ChannelMinimum { get; private set; }
    public int ChannelMaximum { get; private set; }
    public int NetworkIdMinimum { get; private set; }
    public int NetworkIdMaximum { get; private set; }
    /// <summary>
    /// Configured radio communication channel.
    /// <exception cref="ArgumentOutOfRangeException" />
    /// </summary>
    public int Channel
    {
      get
      {
        return _channel;
      }
      set
      {
        // With bounds 1 to 10, the values 1 and 10 are stored while 0 or 11 throws. The message
        // shows the allowed range and the rejected value.
        if (value < ChannelMinimum)
        {
          throw new ArgumentOutOfRangeException("value", string.Format("Channel must be between {0} and {1}; observed: {2}", ChannelMinimum, ChannelMaximum, value));
        }
        if (value > ChannelMaximum)
        {
          throw new ArgumentOutOfRangeException("value", string.Format("Channel must be between {0} and {1}; observed: {2}", ChannelMinimum, ChannelMaximum, value));
        }

        _channel = value;
      }
    }
    /// <summary>
    /// Configured radio communication network ID.
    /// <exception cref="ArgumentOutOfRangeException" />
    /// </summary>
    public int NetworkId
    {
      get { return _networkID; }
      set
      {
        // Uses the same inclusive check as Channel, but the message lists only the bounds, not the
        // rejected value.
        if (value < NetworkIdMinimum)
        {
          throw new ArgumentOutOfRangeException("value", string.Format("NetworkId must be between {0} and {1}.", NetworkIdMinimum, NetworkIdMaximum));
        }
        if (value > NetworkIdMaximum)
        {
          throw new ArgumentOutOfRangeException("value", string.Format("NetworkId must be between {0} and {1}.", NetworkIdMinimum, NetworkIdMaximum));
        }

        _networkID = value;
      }
    }

    #endregion
  }
}
