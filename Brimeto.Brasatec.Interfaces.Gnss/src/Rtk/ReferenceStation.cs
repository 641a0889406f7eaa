/*
 * Read-only description of a reference station: coordinates, name, numeric ID, antenna height and
 * advanced base data, all set once by the constructor, which stores them without validation.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
	public class ReferenceStation
	{
		public Coordinates Coordinates
		{
			get;
			private set;
		}

		public string Name
		{
			get;
			private set;
		}

		public int ID
		{
			get;
			private set;
		}

		public double AntennaHeight
		{
			get;
			private set;
		}

		public AdvancedBaseData AdvancedBaseData
		{
			get;
			private set;
		}

		public ReferenceStation(Coordinates coordinates, string name, int id, double antennaHeight, AdvancedBaseData advancedBaseData)
		{
			Coordinates = coordinates;
			Name = name;
			ID = id;
			AntennaHeight = antennaHeight;
			AdvancedBaseData = advancedBaseData;
		}
	}
}
