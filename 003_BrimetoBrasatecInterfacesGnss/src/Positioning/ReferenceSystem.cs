namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
	/// <summary>
	/// Reference frames in which positions can be expressed.
	/// </summary>
	public enum ReferenceSystem
	{
		WGS84,
		ITRF2008
	}
}
