/*
 * Correction source settings made of four on/off switches, plus a connection status event that
 * uses the same argument type as the TCP source settings.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    using System;

    public interface ICorrectionDataSourceBrimetoHubSettings : Brimeto.Brasatec.Interfaces.Gnss.Rtk.ICorrectionDataSource
    {
        bool UseLocalSettings { get; set; }

        bool UseRTXFallBack { get; set; }

        bool UseSBAS { get; set; }

        bool UseSurveyMonitor { get; set; }

        event EventHandler<Brimeto.Brasatec.Interfaces.Gnss.Rtk.NtripConnectionStatusChangedEventArgs> ConnectionStatusChanged;
    }
}
