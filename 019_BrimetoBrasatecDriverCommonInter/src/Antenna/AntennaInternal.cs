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
	}
}
