using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.Supervisor
{
	/// <summary>
	/// Reply to GetState: the instrument state.
	/// </summary>
	[Response]
	public class GetState_Response : DeviceResponse<GetState_Response>
	{
		public const byte Id = 18;

		private StateId state;

		public GetState_Response()
		{
		}

		public GetState_Response(StateId state)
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
			get { return "GetState"; }
		}

		public override byte Func_InterfaceId
		{
			get { return 255; }
		}

		public override TU16 DefaultTimeOut
		{
			get { return 3; }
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
