namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
	/// <summary>
	/// Epoch choices offered for ITRF2008 output.
	/// </summary>
	public enum ITRF2008Epoch
	{
		FixEpochZero,
		CurrentEpoch
	}
}
