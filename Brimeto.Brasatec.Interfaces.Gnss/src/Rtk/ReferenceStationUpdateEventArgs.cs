/*
 * Event data carrying one ReferenceStation, set by the constructor and read-only to subscribers
 * afterwards.
 */
using System;

namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
	public class ReferenceStationUpdateEventArgs : EventArgs
	{
		public ReferenceStation ReferenceStation
		{
			get;
			private set;
		}

		public ReferenceStationUpdateEventArgs(ReferenceStation referenceStation)
		{
			ReferenceStation = referenceStation;
		}
	}
}
