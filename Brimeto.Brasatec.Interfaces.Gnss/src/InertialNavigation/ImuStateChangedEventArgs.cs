/*
 * Event data carrying a MotionSensorState value, exposed as ImuState and fixed at construction.
 */
using System;

namespace Brimeto.Brasatec.Interfaces.Gnss.InertialNavigation
{
	public class ImuStateChangedEventArgs : EventArgs
	{
		public MotionSensorState ImuState
		{
			get;
			private set;
		}

		public ImuStateChangedEventArgs(MotionSensorState imuState)
		{
			ImuState = imuState;
		}
	}
}
