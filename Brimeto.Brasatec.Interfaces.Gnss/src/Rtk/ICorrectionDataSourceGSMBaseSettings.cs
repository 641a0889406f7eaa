/*
 * Dial-up correction source settings: an init command, a dial command and the number to dial in
 * to, plus an event raised when the dial-in status changes.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    using System;

    public interface ICorrectionDataSourceGSMBaseSettings : Brimeto.Brasatec.Interfaces.Gnss.Rtk.ICorrectionDataSourceAdvanced, Brimeto.Brasatec.Interfaces.Gnss.Rtk.ICorrectionDataSource
    {
        string DialInitCommand { get; set; }

        string DialCommand { get; set; }

        string DialInNumber { get; set; }

        event EventHandler<Brimeto.Brasatec.Interfaces.Gnss.Rtk.DialInStatusChangedEventArgs> DialInStatusChanged;
    }
}
