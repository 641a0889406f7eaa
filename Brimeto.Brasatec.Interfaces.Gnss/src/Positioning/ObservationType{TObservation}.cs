/*
 * Generic observation kind tying a display name to the observation interface TObservation, which
 * must implement IObservation.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
	public class ObservationType<TObservation> : ObservationType
	where TObservation : IObservation
	{
		private readonly string _name;

		public ObservationType(string name)
		{
			_name = name;
		}

		public override string ToString()
		{
			return _name;
		}
	}
}
