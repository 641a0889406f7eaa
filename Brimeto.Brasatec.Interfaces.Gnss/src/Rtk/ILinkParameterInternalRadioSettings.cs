/*
 * Internal radio link settings with an int channel id and a channel scan. The scan runs blocking
 * or as a Begin/End pair and yields IRadioChannel entries, whose Id is also an int.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    using System;
    using System.Collections.Generic;

    public interface ILinkParameterInternalRadioSettings : Brimeto.Brasatec.Interfaces.Gnss.Rtk.ILinkParameterRadioSettings, Brimeto.Brasatec.Interfaces.Gnss.Rtk.ILinkParameter
    {
        int ChannelId { get; set; }

        IEnumerable<Brimeto.Brasatec.Interfaces.Gnss.Rtk.IRadioChannel> ScanForChannels();

        IAsyncResult BeginScanForChannels(AsyncCallback callback);

        IAsyncResult BeginScanForChannels(AsyncCallback callback, object state);

        IEnumerable<Brimeto.Brasatec.Interfaces.Gnss.Rtk.IRadioChannel> EndScanForChannels(IAsyncResult asyncResult);
    }
}
