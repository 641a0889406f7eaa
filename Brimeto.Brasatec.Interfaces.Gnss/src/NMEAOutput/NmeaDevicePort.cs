namespace Brimeto.Brasatec.Interfaces.Gnss.NMEAOutput
{
    /// <summary>
    /// Represents a physical port on the receiver which can be used for NMEA output.
    /// </summary>
    public class NmeaDevicePort
    {
        /// <summary>
        /// The name serves only as the ToString text, so two ports with the same name stay distinct
        /// instances.
        /// </summary>
        private readonly string _name;

        /// <summary>
        /// First serial port
        /// </summary>
        public static readonly NmeaDevicePort<INmeaSerialOutputSettings> SerialOne = new NmeaDevicePort<INmeaSerialOutputSettings>("Serial port 1");

        /// <summary>
        /// Second serial port (for serial model receivers)
        /// </summary>
        public static readonly NmeaDevicePort<INmeaSerialOutputSettings> SerialTwo = new NmeaDevicePort<INmeaSerialOutputSettings>("Serial port 2");

        /// <summary>
        /// USB Serial port (for USB model receivers)
        /// </summary>
        public static readonly NmeaDevicePort<INmeaSerialOutputSettings> UsbSerial = new NmeaDevicePort<INmeaSerialOutputSettings>("Usb Serial port");

        /// <summary>
        /// First Bluetooth port
        /// </summary>
        public static readonly NmeaDevicePort<INmeaBluetoothOutputSettings> BluetoothOne = new NmeaDevicePort<INmeaBluetoothOutputSettings>("Bluetooth port 1");

        /// <summary>
        /// Second Bluetooth port
        /// </summary>
        public static readonly NmeaDevicePort<INmeaBluetoothOutputSettings> BluetoothTwo = new NmeaDevicePort<INmeaBluetoothOutputSettings>("Bluetooth port 2");

        /// <summary>
        /// Third Bluetooth port
        /// </summary>
        public static readonly NmeaDevicePort<INmeaBluetoothOutputSettings> BluetoothThree = new NmeaDevicePort<INmeaBluetoothOutputSettings>("Bluetooth port 3");

        /// <summary>
        /// Controller event port (TSC Controllers only)
        /// </summary>
        public static readonly NmeaDevicePort<INmeaOutputSettings> ControllerEvent = new NmeaDevicePort<INmeaOutputSettings>("Controller Event");

        /// <summary>
        /// Protected constructor called by subclasses
        /// </summary>
        /// <param name="name">Name of the NMEA device</param>
        protected NmeaDevicePort(string name) { _name = name; }

        /// <summary>
        /// Returns the name of this NMEA device received as constructor parameter
        /// </summary>
        /// <returns>Name</returns>
        public override string ToString() { return _name; }
    }
}
