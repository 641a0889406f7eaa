/*
 * Event data carrying one XFillRTXState value, set by the constructor and read-only afterwards.
 */
using System;

namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
	public class XFillRTXStateChangedEventArgs : EventArgs
	{
		public XFillRTXState State
		{
			get;
			private set;
		}

		public XFillRTXStateChangedEventArgs(XFillRTXState state)
		{
			State = state;
		}
	}
}
