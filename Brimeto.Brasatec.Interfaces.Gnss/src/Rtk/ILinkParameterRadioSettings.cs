namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Base of the radio links (internal, external, controller radio).
    /// </summary>
    public interface ILinkParameterRadioSettings : ILinkParameter
    {
    }
}
