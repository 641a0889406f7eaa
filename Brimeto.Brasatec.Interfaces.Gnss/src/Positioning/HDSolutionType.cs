namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
	/// <summary>
	/// Solution types a receiver can report in an HD solution.
	/// </summary>
	public enum HDSolutionType
	{
		Autonomous,
		Differential,
		HDRTK,
		RTX,
		XFill,
		SBAS,
		// Names the driver uses; an alias names the member above with the same value.
		LocalDatumPosition,
		OmnistarXPOrHpPosition,
		OmnistarVbsPosition,
		AutonomousPosition = Autonomous,
		SBASPosition = SBAS
	}
}
