/*
 * Communicator that selects a USB device by vendor and product id.
 */
namespace Brimeto.Brasatec.Connection;

public interface IUSBCommunicator : ICommunicator
{
    int VendorId { get; set; }

    int ProductId { get; set; }
}
