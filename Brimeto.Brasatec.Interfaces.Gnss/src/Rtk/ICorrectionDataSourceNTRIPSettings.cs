/*
 * NTRIP correction settings that add a user, a password and a mount point to the inherited TCP
 * server address and port. They also raise MountPointRequested with an argument type of its own.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    using System;

    public interface ICorrectionDataSourceNTRIPSettings : Brimeto.Brasatec.Interfaces.Gnss.Rtk.ICorrectionDataSourceTCPSettings, Brimeto.Brasatec.Interfaces.Gnss.Rtk.ICorrectionDataSource, Brimeto.Brasatec.Interfaces.Gnss.Rtk.ICorrectionDataSourceAdvanced
    {
        string User { get; set; }

        string Password { get; set; }

        string MountPoint { get; set; }

        event EventHandler<Brimeto.Brasatec.Interfaces.Gnss.Rtk.MountPointRequestedEventArgs> MountPointRequested;
    }
}
