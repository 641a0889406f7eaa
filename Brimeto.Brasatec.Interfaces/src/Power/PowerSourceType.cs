namespace Brimeto.Brasatec.Interfaces.Power
{
    /// <summary>
    /// Available power sources (both device and UI).
    /// </summary>
	public enum PowerSourceType
	{
        /// <summary>
        /// Internal battery.
        /// </summary>
        InternalBattery,
        /// <summary>
        /// Radio battery.
        /// </summary>
		RadioBattery,
        /// <summary>
        /// External power source connected to device.
        /// </summary>
		ExternalPower,
        /// <summary>
        /// GNSS base power.
        /// </summary>
		GnssBasePower
	} 
}
