using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Container class of a list of bluetooth devices
    /// </summary>
    public class BluetoothDeviceListContainer
    {
        /// <summary/>
        public BluetoothDeviceListContainer(IEnumerable<IBluetoothDevice> bluetoothDevices)
        {
            // The sequence is not copied, so it reflects its source and is enumerated again on
            // each read.
            BluetoothDevices = bluetoothDevices;
        }

        /// <summary>
        /// List of available bluetooth devices
        /// </summary>
        public IEnumerable<IBluetoothDevice> BluetoothDevices { get; private set; }
    }
}
