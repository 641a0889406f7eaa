/*
 * RTX-over-IP settings: the server comes from the TCP settings, and Stream selects one
 * RTXDataStream value, which a caller can check against ListSupportedRTXDataStreams. DataReceived
 * here uses the same argument type as the survey's DataReceived event.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    using System.Collections.Generic;

    public interface ICorrectionDataSourceRtxViaIpSettings : Brimeto.Brasatec.Interfaces.Gnss.Rtk.ICorrectionDataSourceTCPSettings, Brimeto.Brasatec.Interfaces.Gnss.Rtk.ICorrectionDataSourceRtxSettings, Brimeto.Brasatec.Interfaces.Gnss.Rtk.ICorrectionDataSource
    {
        Brimeto.Brasatec.Interfaces.Gnss.Rtk.RTXDataStream Stream { get; set; }

        IEnumerable<Brimeto.Brasatec.Interfaces.Gnss.Rtk.RTXDataStream> ListSupportedRTXDataStreams();

        event System.EventHandler<Brimeto.Brasatec.Interfaces.Gnss.Rtk.CorrectionDataReceivedEventArgs> DataReceived;
    }
}
