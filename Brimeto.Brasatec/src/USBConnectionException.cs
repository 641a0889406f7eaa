/*
 * Defines a sensor exception for USB connection problems. Its fixed message is "Usb connection
 * problem", and two flags record slow data and data out of sync.
 */
namespace Brimeto.Brasatec
{
    public class USBConnectionException : SensorException
    {
        public USBConnectionException(bool isDataSlow, bool isDataOutOfSync) : base("Usb connection problem")
        {
            IsDataSlow = isDataSlow;
            IsDataOutOfSync = isDataOutOfSync;
        }

        public bool IsDataSlow { get; private set; }

        public bool IsDataOutOfSync { get; private set; }
    }
}
