/*
 * Event data holding one TiltValues reference, which the constructor stores without copying.
 */
using System;

namespace Brimeto.Brasatec.Interfaces.Gnss.ElectronicBubble
{
	public class TiltValuesChangedEventArgs : EventArgs
	{
		public TiltValues TiltValues
		{
			get;
			private set;
		}

		public TiltValuesChangedEventArgs(TiltValues values)
		{
			TiltValues = values;
		}
	}
}
