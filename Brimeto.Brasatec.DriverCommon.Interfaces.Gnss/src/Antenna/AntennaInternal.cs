using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.Interfaces.Gnss.Antenna;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Antenna
{
	/// <summary>
	/// Antenna description with a fixed Internal type; ID and serial number can only be set through
	/// a constructor.
	/// </summary>
	public class AntennaInternal : IAntennaInternal
	{
		public AntennaInternal(int id)
		{
			ID = id;
		}
		/// <summary>
		/// The serial stays null when the one-argument constructor is used.
		/// </summary>
		public AntennaInternal(int id, string serial)
		{
			ID = id;
			SerialNumber = serial;
		}

		public AntennaType Type
		{
			get { return AntennaType.Internal; }
		}
		public int ID { get; private set; }
		public string SerialNumber { get; private set; }

		public AntennaHeightConfiguration HeightConfiguration { get; set; }

		/// <summary>
		/// The configured height; zero while no height configuration is set.
		/// </summary>
		public double TrueAntennaHeight
		{
			get { return HeightConfiguration == null ? 0 : HeightConfiguration.AntennaHeight; }
		}

		/// <summary>
		/// Every measurement method can be given for this antenna.
		/// </summary>
		public IEnumerable<MeasurementMethod> ListSupportedMeasurementMethods()
		{
			return Enum.GetValues(typeof(MeasurementMethod)).Cast<MeasurementMethod>();
		}
	}
}
