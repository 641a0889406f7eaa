/*
 * Uint connector codes 1 to 4, with UnknownConnector last at 4.
 */
namespace Brimeto.Sally.Mx35Test
{
    public enum ConnectorType : uint
    {
        FfcPcs = 1,
        FfcEdm,
        UsbMicroB,
        UnknownConnector
    }
}
