namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
	/// <summary>
	/// Reference frames in which positions can be expressed.
	/// </summary>
	public enum ReferenceSystem
	{
		WGS84,
		ITRF2008,
		// Names the driver uses; an alias names the member above with the same value.
		Itrf = ITRF2008,
		ITRF = ITRF2008,
		Datum = WGS84
	}
}
