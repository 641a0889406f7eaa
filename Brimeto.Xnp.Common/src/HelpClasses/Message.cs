/*
 * EventArgs that carries one log line for VariableHandler's LogMessage event.
 */
using System;

namespace Brimeto.Xnp.Common.HelpClasses
{
	public class Message : EventArgs
	{
		public string text;
		public Message(string t)
		{
			this.text = t;
		}
	}

}
