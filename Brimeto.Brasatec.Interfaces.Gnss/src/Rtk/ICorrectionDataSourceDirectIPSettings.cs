using System;

namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Rover source that reads corrections directly from a TCP server; DataReceived reports the
    /// bytes received.
    /// </summary>
    public interface ICorrectionDataSourceDirectIPSettings : ICorrectionDataSourceTCPSettings, ICorrectionDataSourceAdvanced, ICorrectionDataSource
    {
        event EventHandler<CorrectionDataReceivedEventArgs> DataReceived;
    }
}
