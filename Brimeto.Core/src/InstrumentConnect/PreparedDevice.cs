using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core.Supervisor;

namespace Brimeto.Core.InstrumentConnect
{
	/// <summary>
	/// One device made ready by Prepare: which device, the address its handler talks to and the state it is in.
	/// </summary>
	[Data]
	public class PreparedDevice : DeviceValueType
	{
		public const ushort TypeId = 0xB0E7;

		private DeviceInstance deviceHandlerInstance;
		private TU16 deviceHandlerAddress;
		private StateId currentState;

		public PreparedDevice()
		{
			deviceHandlerInstance = new DeviceInstance();
			deviceHandlerAddress = new TU16();
		}

		public PreparedDevice(DeviceInstance deviceHandlerInstance, TU16 deviceHandlerAddress, StateId currentState)
		{
			this.deviceHandlerInstance = deviceHandlerInstance;
			this.deviceHandlerAddress = deviceHandlerAddress;
			this.currentState = currentState;
		}

		public DeviceInstance DeviceHandlerInstance
		{
			get { return deviceHandlerInstance; }
			set { deviceHandlerInstance = value; }
		}

		public TU16 DeviceHandlerAddress
		{
			get { return deviceHandlerAddress; }
			set { deviceHandlerAddress = value; }
		}

		public StateId CurrentState
		{
			get { return currentState; }
			set { currentState = value; }
		}

		public override ushort Type_Id
		{
			get { return TypeId; }
		}

		/// <summary>
		/// Wire order: deviceHandlerInstance, deviceHandlerAddress, currentState.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				deviceHandlerInstance.ToBinaryStream(writer);
				deviceHandlerAddress.ToBinaryStream(writer);
				CalrivoSerializeRoot.WriteEnum<StateId>(currentState, writer);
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
				Globals.UnPack(reader, out deviceHandlerInstance);
				Globals.UnPack(reader, out deviceHandlerAddress);
				currentState = (StateId)CalrivoSerializeRoot.ReadEnum<StateId>(reader);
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
