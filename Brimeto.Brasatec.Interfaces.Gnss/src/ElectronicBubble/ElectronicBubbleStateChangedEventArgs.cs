/*
 * Event data carrying one ElectronicBubbleState value, set once by the constructor and read-only
 * to subscribers afterwards.
 */
using System;

namespace Brimeto.Brasatec.Interfaces.Gnss.ElectronicBubble
{
	public class ElectronicBubbleStateChangedEventArgs : EventArgs
	{
		public ElectronicBubbleState ElectronicBubbleState
		{
			get;
			private set;
		}

		public ElectronicBubbleStateChangedEventArgs(ElectronicBubbleState electronicBubbleState)
		{
			ElectronicBubbleState = electronicBubbleState;
		}
	}
}
