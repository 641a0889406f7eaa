using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core.Supervisor;

namespace Brimeto.Core.InstrumentConnect
{
	/// <summary>
	/// Sent when a Prepare has finished: the state reached, the client it was for and the devices set up.
	/// </summary>
	[DeviceEvent]
	public class PrepareComplete_Event : DeviceEventFromServer<PrepareComplete_Event>
	{
		public const byte Id = 1;

		private StateId currentState;
		private TStringA clientId;
		private TArray<PreparedDevice> devices;

		public PrepareComplete_Event()
		{
			clientId = new TStringA();
			devices = new TArray<PreparedDevice>();
		}

		public PrepareComplete_Event(StateId currentState, TStringA clientId, TArray<PreparedDevice> devices)
		{
			this.currentState = currentState;
			this.clientId = clientId;
			this.devices = devices;
		}

		public StateId CurrentState
		{
			get { return currentState; }
			set { currentState = value; }
		}

		public TStringA ClientId
		{
			get { return clientId; }
			set { clientId = value; }
		}

		public TArray<PreparedDevice> Devices
		{
			get { return devices; }
			set { devices = value; }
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
			get { return "PrepareComplete"; }
		}

		public override byte Func_InterfaceId
		{
			get { return 252; }
		}

		/// <summary>
		/// Wire order: currentState, clientId, devices.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				CalrivoSerializeRoot.WriteEnum<StateId>(currentState, writer);
				clientId.ToBinaryStream(writer);
				devices.ToBinaryStream(writer);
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
				currentState = (StateId)CalrivoSerializeRoot.ReadEnum<StateId>(reader);
				Globals.UnPack(reader, out clientId);
				Globals.UnPack(reader, out devices);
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
