using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core.Supervisor;

namespace Brimeto.Core.InstrumentConnect
{
	/// <summary>
	/// Asks the supervisor to register the client, subscribe it, bring the instrument to a state, open a session and set up the listed devices. Completion comes as PrepareComplete_Event on the same handle.
	/// </summary>
	[Request]
	public class Prepare_Request : DeviceRequest<Prepare_Request>
	{
		public const byte Id = 1;

		private TStringA clientId;
		private TU32 subscriptions;
		private StateId wantedState;
		private TU32 sessionTimeout;
		private TArray<DeviceInstance> devices;

		public Prepare_Request()
		{
			clientId = new TStringA();
			subscriptions = new TU32();
			sessionTimeout = new TU32();
			devices = new TArray<DeviceInstance>();
		}

		public Prepare_Request(TStringA clientId, TU32 subscriptions, StateId wantedState, TU32 sessionTimeout, TArray<DeviceInstance> devices)
		{
			this.clientId = clientId;
			this.subscriptions = subscriptions;
			this.wantedState = wantedState;
			this.sessionTimeout = sessionTimeout;
			this.devices = devices;
		}

		public TStringA ClientId
		{
			get { return clientId; }
			set { clientId = value; }
		}

		public TU32 Subscriptions
		{
			get { return subscriptions; }
			set { subscriptions = value; }
		}

		public StateId WantedState
		{
			get { return wantedState; }
			set { wantedState = value; }
		}

		public TU32 SessionTimeout
		{
			get { return sessionTimeout; }
			set { sessionTimeout = value; }
		}

		public TArray<DeviceInstance> Devices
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
			get { return "Prepare"; }
		}

		public override byte Func_InterfaceId
		{
			get { return 252; }
		}

		public override TU16 DefaultTimeOut
		{
			get { return 3; }
		}

		/// <summary>
		/// Wire order: clientId, subscriptions, wantedState, sessionTimeout, devices.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				clientId.ToBinaryStream(writer);
				subscriptions.ToBinaryStream(writer);
				CalrivoSerializeRoot.WriteEnum<StateId>(wantedState, writer);
				sessionTimeout.ToBinaryStream(writer);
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
				Globals.UnPack(reader, out clientId);
				Globals.UnPack(reader, out subscriptions);
				wantedState = (StateId)CalrivoSerializeRoot.ReadEnum<StateId>(reader);
				Globals.UnPack(reader, out sessionTimeout);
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
