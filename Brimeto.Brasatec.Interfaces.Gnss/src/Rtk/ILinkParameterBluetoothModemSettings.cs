/*
 * Link settings for a Bluetooth modem: a device address, a Bluetooth PIN and a modem PIN as
 * strings. A device list lookup is offered blocking or as a Begin/End pair, and it returns the
 * same container type as the rover settings.
 */
using System;

namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    public interface ILinkParameterBluetoothModemSettings : Brimeto.Brasatec.Interfaces.Gnss.Rtk.ILinkParameter
    {
        string BluetoothAddress { get; set; }

        string BluetoothPin { get; set; }

        string ModemPin { get; set; }

        Brimeto.Brasatec.Interfaces.Gnss.Rtk.BluetoothDeviceListContainer LoadBluetoothDevices();

        IAsyncResult BeginLoadBluetoothDevices(AsyncCallback callback, object state);

        IAsyncResult BeginLoadBluetoothDevices(AsyncCallback callback);

        Brimeto.Brasatec.Interfaces.Gnss.Rtk.BluetoothDeviceListContainer EndLoadBluetoothDevices(IAsyncResult asyncResult);
    }
}
