/*
 * Holds a Bluetooth device's name and address, both fixed at construction through private setters.
 */
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk
{
    public class BluetoothDevice : IBluetoothDevice
    {
        /// <summary>
        /// Takes the address first and the name second, the reverse of the property order.
        /// </summary>
        public BluetoothDevice(string adress, string name)
        {
            Name = name;
            Address = adress;
        }
        #region IBluetoothDevice
        public string Name { get; private set; }
        public string Address { get; private set; }
        #endregion
    }
}
