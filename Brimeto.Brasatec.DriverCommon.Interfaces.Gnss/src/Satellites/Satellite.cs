using Brimeto.Brasatec.Interfaces.Gnss.Satellites;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Satellites
{
	/// <summary>
	/// GNSS satellite information.
	/// </summary>
	public class Satellite : ISatellite
	{
		/// <summary>
		/// Gets the azimuth of the satellite in degrees relative to the local coordinate system.
		/// </summary>
        /// <value>The value should always be zero or positive if it is used (the field contains valid data).</value>
		public virtual double Azimuth { get; set; }

		/// <summary>
		/// Gets the elevation of the satellite in degrees relative to the local coordinate system.
		/// </summary>
        /// <value>The value should always be zero or positive if it is used (the field contains valid data).</value>
		public virtual double Elevation { get; set; }

		/// <summary>
		/// Gets or sets whether the satellite is included in calculations of the GPS receiver's position.
		/// </summary>
		/// <value>If true, then the satellite is included in the receiver's calculations.</value>
		/// <remarks>Depending on the meaning of the underlying receiver fields, this value may or may not reflect that 
		/// the receiver is physically tracking a given satellite.</remarks>
		public virtual bool Enabled { get; set; }

		/// <summary>
		/// Gets the official satellite number relative to the satellite's constellation.
		/// </summary>
		public virtual int Number { get; set; }

		/// <summary>
		/// Gets the type of the satellite.
		/// </summary>
		public virtual SatelliteType SatelliteType { get; set; }

		/// <summary>
		/// Gets whether this satellite is involved in the position of the receiver.
		/// </summary>
		public virtual bool Used { get; set; }

		/// <summary>
		/// Gets the estimated signal-to-noise ratio of the given signal in dB-Hz (received in dB relative to noise at 1 Hz).
		/// </summary>
		/// <value>SNR1 should always be zero or positive if it is used (the field contains valid data).</value>
		public virtual double SNR1 { get; set; }

		/// <summary>
		/// Gets the estimated signal-to-noise ratio of the given signal in dB-Hz (received in dB relative to noise at 1 Hz).
		/// </summary>
		/// <value>SNR2 should always be zero or positive if it is used (the field contains valid data).</value>
		public virtual double SNR2 { get; set; }

		/// <summary>
		/// Gets the estimated signal-to-noise ratio of the given signal in dB-Hz (received in dB relative to noise at 1 Hz).
		/// </summary>
		/// <value>SNR5 should always be zero or positive if it is used (the field contains valid data).</value>
		public virtual double SNR5 { get; set; }

		/// <summary>
		/// Gets the estimated signal-to-noise ratio of the given signal in dB-Hz (received in dB relative to noise at 1 Hz).
		/// </summary>
		/// <value>SNR2C should always be zero or positive if it is used (the field contains valid data).</value>
		public virtual double SNR2C { get; set; }

		/// <summary>
		/// Gets the satellite type in char representation.
		/// </summary>
		/// <value>Meaning of this field depends on the Satellite type</value>
		public virtual char SatelliteTypeChar { get; set; }
	}
}
