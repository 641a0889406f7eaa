/*
 * Bluetooth device described by its Name and Address strings.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
  public interface IBluetoothDevice
  {
    string Name { get; }

    string Address { get; }
  }
}
