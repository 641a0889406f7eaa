/*
 * Event data carrying one IObservationContainer, stored as given by the constructor and returned
 * unchanged by GetObservations.
 */
using System;

namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
	public class PositioningObservationEventArgs : EventArgs
	{
		private readonly IObservationContainer _observations;

		public PositioningObservationEventArgs(IObservationContainer observations)
		{
			_observations = observations;
		}

		public IObservationContainer GetObservations()
		{
			return _observations;
		}
	}
}
