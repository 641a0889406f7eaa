/*
 * Event data carrying one XFillState value, set by the constructor and read-only afterwards.
 */
using System;

namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
	public class XFillStateChangedEventArgs : EventArgs
	{
		public XFillState State
		{
			get;
			private set;
		}

		public XFillStateChangedEventArgs(XFillState state)
		{
			State = state;
		}
	}
}
