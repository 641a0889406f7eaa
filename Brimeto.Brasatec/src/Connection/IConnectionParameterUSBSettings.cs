/*
 * External-communicator parameter that adds USB vendor and product ids.
 */
namespace Brimeto.Brasatec.Connection;

public interface IConnectionParameterUSBSettings : IConnectionParameterExternalSettings, IConnectionParameter
{
    int VendorId { get; set; }

    int ProductId { get; set; }
}
