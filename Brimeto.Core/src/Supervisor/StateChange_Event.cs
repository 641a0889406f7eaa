using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.Supervisor
{
	/// <summary>
	/// The instrument left or entered a state.
	/// </summary>
	[DeviceEvent]
	public class StateChange_Event : DeviceEventFromServer<StateChange_Event>
	{
		public const byte Id = 5;

		private StateChangeEventReason reason;
		private StateId state;

		public StateChange_Event()
		{
		}

		public StateChange_Event(StateChangeEventReason reason, StateId state)
		{
			this.reason = reason;
			this.state = state;
		}

		public StateChangeEventReason Reason
		{
			get { return reason; }
			set { reason = value; }
		}

		public StateId State
		{
			get { return state; }
			set { state = value; }
		}

		public override bool IsInternal
		{
			get { return false; }
		}

		public override byte Func_Id
		{
			get { return Id; }
		}

		public override string Func_Name
		{
			get { return "StateChange"; }
		}

		public override byte Func_InterfaceId
		{
			get { return 255; }
		}

		/// <summary>
		/// Wire order: reason, state.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				CalrivoSerializeRoot.WriteEnum<StateChangeEventReason>(reason, writer);
				CalrivoSerializeRoot.WriteEnum<StateId>(state, writer);
			}
			catch (Exception)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				reason = (StateChangeEventReason)CalrivoSerializeRoot.ReadEnum<StateChangeEventReason>(reader);
				state = (StateId)CalrivoSerializeRoot.ReadEnum<StateId>(reader);
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
}
