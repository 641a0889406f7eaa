using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core.InstrumentConnect;

namespace Brimeto.Core.Supervisor
{
	/// <summary>
	/// Reply to RegisterClientToSupervisor2: the registration flags and the supervisor's own device type and serial number.
	/// </summary>
	[Response]
	public class RegisterClientToSupervisor2_Response : DeviceResponse<RegisterClientToSupervisor2_Response>
	{
		public const byte Id = 43;

		private ClientRegisterErrorFlags result;
		private DeviceInstance supervisorInstance;

		public RegisterClientToSupervisor2_Response()
		{
			supervisorInstance = new DeviceInstance();
		}

		public RegisterClientToSupervisor2_Response(ClientRegisterErrorFlags result, DeviceInstance supervisorInstance)
		{
			this.result = result;
			this.supervisorInstance = supervisorInstance;
		}

		public ClientRegisterErrorFlags Result
		{
			get { return result; }
			set { result = value; }
		}

		public DeviceInstance SupervisorInstance
		{
			get { return supervisorInstance; }
			set { supervisorInstance = value; }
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
			get { return "RegisterClientToSupervisor2"; }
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
		/// Wire order: result, supervisorInstance.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				CalrivoSerializeRoot.WriteEnum<ClientRegisterErrorFlags>(result, writer);
				supervisorInstance.ToBinaryStream(writer);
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
				result = (ClientRegisterErrorFlags)CalrivoSerializeRoot.ReadEnum<ClientRegisterErrorFlags>(reader);
				Globals.UnPack(reader, out supervisorInstance);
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
