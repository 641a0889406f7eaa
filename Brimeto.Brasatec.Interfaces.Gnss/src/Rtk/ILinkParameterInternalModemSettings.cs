/*
 * Internal modem link settings holding a single PIN string.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    public interface ILinkParameterInternalModemSettings : Brimeto.Brasatec.Interfaces.Gnss.Rtk.ILinkParameter
    {
        string Pin { get; set; }
    }
}
