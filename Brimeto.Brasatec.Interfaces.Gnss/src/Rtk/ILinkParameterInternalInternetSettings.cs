/*
 * Internal internet link settings holding PIN, APN, user and password strings.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    public interface ILinkParameterInternalInternetSettings : Brimeto.Brasatec.Interfaces.Gnss.Rtk.ILinkParameter
    {
        string Pin { get; set; }

        string APN { get; set; }

        string User { get; set; }

        string Password { get; set; }
    }
}
