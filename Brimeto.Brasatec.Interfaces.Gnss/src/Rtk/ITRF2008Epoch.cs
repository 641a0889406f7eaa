namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
	/// <summary>
	/// Epoch choices offered for ITRF2008 output.
	/// </summary>
	public enum ITRF2008Epoch
	{
		FixEpochZero,
		CurrentEpoch,
		// Names the driver uses; an alias names the member above with the same value.
		ItRF2000 = FixEpochZero,
		ItRF2005 = CurrentEpoch
	}
}
