/*
 * Radio link settings that take a general ICommunicator, where the internet link takes a TCP one.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    public interface ILinkParameterControllerRadioSettings : Brimeto.Brasatec.Interfaces.Gnss.Rtk.ILinkParameterRadioSettings, Brimeto.Brasatec.Interfaces.Gnss.Rtk.ILinkParameter
    {
        Brimeto.Brasatec.Connection.ICommunicator Communicator { get; set; }
    }
}
