/*
 * Exposes the array of device definitions that a protocol supplies.
 */
namespace Brimeto.Types.Devices
{
    public interface IProtocolDefinition
    {
        DeviceDefinition[] ProtocolDevices { get; }
    }
}
