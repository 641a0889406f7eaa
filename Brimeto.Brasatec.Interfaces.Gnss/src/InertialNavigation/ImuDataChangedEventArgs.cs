/*
 * Event data carrying one ImuData snapshot, set by the constructor and read-only afterwards.
 */
using System;

namespace Brimeto.Brasatec.Interfaces.Gnss.InertialNavigation
{
	public class ImuDataChangedEventArgs : EventArgs
	{
		public ImuData ImuData
		{
			get;
			private set;
		}

		public ImuDataChangedEventArgs(ImuData imuData)
		{
			ImuData = imuData;
		}
	}
}
