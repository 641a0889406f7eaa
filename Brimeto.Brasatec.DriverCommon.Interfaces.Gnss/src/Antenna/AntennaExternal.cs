using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.Interfaces.Gnss.Antenna;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Antenna
{
	/// <summary>
	/// Antenna description with a fixed External type; ID and serial number stay settable after
	/// construction.
	/// </summary>
	public class AntennaExternal : IAntennaExternal
	{
		public AntennaExternal(int id)
		{
			ID = id;
		}
		public AntennaExternal(int id, string serial)
		{
			ID = id;
			SerialNumber = serial;
		}

		public AntennaType Type
		{
			get { return AntennaType.External; }
		}

		public int ID { get; set; }

		public string SerialNumber { get; set; }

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
