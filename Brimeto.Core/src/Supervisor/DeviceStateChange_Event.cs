using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.Supervisor
{
	/// <summary>
	/// A registered device entered a state.
	/// </summary>
	[DeviceEvent]
	public class DeviceStateChange_Event : DeviceEventFromServer<DeviceStateChange_Event>
	{
		public const byte Id = 7;

		private DeviceStateChangeEventReason reason;
		private TU16 address;
		private StateId state;

		public DeviceStateChange_Event()
		{
			address = new TU16();
		}

		public DeviceStateChange_Event(DeviceStateChangeEventReason reason, TU16 address, StateId state)
		{
			this.reason = reason;
			this.address = address;
			this.state = state;
		}

		public DeviceStateChangeEventReason Reason
		{
			get { return reason; }
			set { reason = value; }
		}

		public TU16 Address
		{
			get { return address; }
			set { address = value; }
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
			get { return "DeviceStateChange"; }
		}

		public override byte Func_InterfaceId
		{
			get { return 255; }
		}

		/// <summary>
		/// Wire order: reason, address, state.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				CalrivoSerializeRoot.WriteEnum<DeviceStateChangeEventReason>(reason, writer);
				address.ToBinaryStream(writer);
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
				reason = (DeviceStateChangeEventReason)CalrivoSerializeRoot.ReadEnum<DeviceStateChangeEventReason>(reader);
				Globals.UnPack(reader, out address);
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
