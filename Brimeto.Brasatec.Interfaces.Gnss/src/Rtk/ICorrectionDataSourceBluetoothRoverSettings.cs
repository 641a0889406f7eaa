/*
 * Settings for a correction source received over Bluetooth on the rover side: a device address and
 * a base station index. They also offer a device list lookup and a reconnect action, each as a
 * blocking call or as a Begin/End pair.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    using System;

    public interface ICorrectionDataSourceBluetoothRoverSettings : Brimeto.Brasatec.Interfaces.Gnss.Rtk.ICorrectionDataSourceBluetoothSettings, Brimeto.Brasatec.Interfaces.Gnss.Rtk.ICorrectionDataSourceAdvanced, Brimeto.Brasatec.Interfaces.Gnss.Rtk.ICorrectionDataSource
    {
        string BluetoothAddress { get; set; }

        short BaseStationIndex { get; set; }

        /// <summary>
        /// Returns a container type rather than a bare sequence; EndLoadBluetoothDevices yields the
        /// same type on the asynchronous path.
        /// </summary>
        Brimeto.Brasatec.Interfaces.Gnss.Rtk.BluetoothDeviceListContainer LoadBluetoothDevices();

        IAsyncResult BeginLoadBluetoothDevices(AsyncCallback callback, object state);

        IAsyncResult BeginLoadBluetoothDevices(AsyncCallback callback);

        Brimeto.Brasatec.Interfaces.Gnss.Rtk.BluetoothDeviceListContainer EndLoadBluetoothDevices(IAsyncResult asyncResult);

        void ReconnectBluetoothDevice();

        IAsyncResult BeginReconnectBluetoothDevice(AsyncCallback callback, object state);

        IAsyncResult BeginReconnectBluetoothDevice(AsyncCallback callback);

        void EndReconnectBluetoothDevice(IAsyncResult asyncResult);
    }
}
