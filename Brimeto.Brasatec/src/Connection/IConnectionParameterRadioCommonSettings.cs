/*
 * Radio parameter with settable channel and network id, each paired with read-only minimum and
 * maximum bounds.
 */
namespace Brimeto.Brasatec.Connection;

public interface IConnectionParameterRadioCommonSettings : IConnectionParameter
{
    int Channel { get; set; }

    int ChannelMaximum { get; }

    int ChannelMinimum { get; }

    int NetworkId { get; set; }

    int NetworkIdMaximum { get; }

    int NetworkIdMinimum { get; }
}
