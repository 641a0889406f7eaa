namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
	/// <summary>
	/// Observation carrying the solution type of a position.
	/// </summary>
	public interface IHDSolutionTypeObservation : IObservation
	{
		HDSolutionType HDSolutionType
		{
			get;
		}
	}
}
