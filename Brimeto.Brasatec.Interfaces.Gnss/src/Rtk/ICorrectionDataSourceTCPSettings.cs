namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    using System;

    /// <summary>
    /// Base TCP settings: a server address string and an int port, plus a connection status event
    /// whose argument type the hub settings also use.
    /// </summary>
    public interface ICorrectionDataSourceTCPSettings : Brimeto.Brasatec.Interfaces.Gnss.Rtk.ICorrectionDataSource
    {
        string ServerAddress { get; set; }

        int ServerPort { get; set; }

        event EventHandler<Brimeto.Brasatec.Interfaces.Gnss.Rtk.NtripConnectionStatusChangedEventArgs> ConnectionStatusChanged;
    }
}
