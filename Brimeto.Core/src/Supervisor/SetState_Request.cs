using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.Supervisor
{
	/// <summary>
	/// Asks the supervisor to bring the instrument to a state.
	/// </summary>
	[Request]
	public class SetState_Request : DeviceRequest<SetState_Request>
	{
		public const byte Id = 17;

		private StateId state;

		public SetState_Request()
		{
		}

		public SetState_Request(StateId state)
		{
			this.state = state;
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
			get { return "SetState"; }
		}

		public override byte Func_InterfaceId
		{
			get { return 255; }
		}

		public override TU16 DefaultTimeOut
		{
			get { return 30; }
		}

		/// <summary>
		/// Wire order: state.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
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
