namespace Brimeto.Brasatec.Interfaces.RadioConfiguration
{
    public interface IRadioConfiguration
    {
        RadioMode Mode { get; }

        int ChannelMinimum { get; }

        int ChannelMaximum { get; }

        int NetworkIdMinimum { get; }

        int NetworkIdMaximum { get; }

        int Channel { get; set; }

        int NetworkId { get; set; }
    }
}
