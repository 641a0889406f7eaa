/*
 * Serial radio link settings: port number, baud rate, data bits and stop bits as ints, with parity
 * taken from the shared Parity enum.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    public interface ILinkParameterExternalRadioSettings : Brimeto.Brasatec.Interfaces.Gnss.Rtk.ILinkParameterRadioSettings, Brimeto.Brasatec.Interfaces.Gnss.Rtk.ILinkParameter
    {
        int Port { get; set; }

        int BaudRate { get; set; }

        int DataBits { get; set; }

        int StopBits { get; set; }

        Brimeto.Brasatec.Interfaces.Parity Parity { get; set; }
    }
}
