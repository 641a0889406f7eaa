namespace Brimeto.Brasatec.Interfaces.Gnss.NMEAOutput
{
    /// <summary>
    /// A interface for physical port on the receiver which can be used for NMEA output.
    /// </summary>
    public class NmeaDevicePort<T> : NmeaDevicePort where T : INmeaOutputSettings
    {
        /// <summary/>
        public NmeaDevicePort(string name) : base(name)
        {
        }
    }
}
