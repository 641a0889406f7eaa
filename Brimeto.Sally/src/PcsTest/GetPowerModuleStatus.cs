/*
 * Defines the pair for function 42 on interface 15. The request has no payload, while the response
 * carries one TU16 status value. The response's ToBinaryStream writes that value and its
 * ParseBinaryStream reads it back through Globals.UnPack, setting Parsed to Complete on success or
 * to Failed before rethrowing.
 */
using System;
using System.IO;
using System.Runtime.ConstrainedExecution;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Sally.PcsTest;

namespace Brimeto.Sally.PcsTest
{
	[Request]
	public class GetPowerModuleStatus_Request : DeviceRequest<GetPowerModuleStatus_Request>
	{
		/// <summary>
		/// Mirrors the literal in Func_Id and the response's Id, so all three must change together.
		/// </summary>
		public const byte Id = 42;
		

		public GetPowerModuleStatus_Request()
		{
		}

		

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		public override byte Func_Id
		{
			get { return 42; }
		}

		public override string Func_Name
		{
			get { return "GetPowerModuleStatus"; }
		}

		public override byte Func_InterfaceId
		{
			get { return 15; }
		}
		
		public override TU16 DefaultTimeOut
		{ get { return 0; } }


		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				
			}
			catch (System.Exception ex)
			{
				throw;
			}
		}
		
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				
				// There is no payload, so the request is marked Complete without reading anything.
				Parsed = ParsedStatus.Complete;
			}
			catch (System.Exception ex)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}

	[Response]
	public class GetPowerModuleStatus_Response : DeviceResponse<GetPowerModuleStatus_Response>
	{
		public const byte Id = 42;
		/// <summary>
		/// The response's only field. The parameterless constructor starts it from a new TU16, so
		/// ToBinaryStream has a value to write even before one is set or parsed.
		/// </summary>
		private TU16 powerModuleStatus;

		public GetPowerModuleStatus_Response()
		{
			powerModuleStatus = new TU16();
		}

		public GetPowerModuleStatus_Response(TU16 powerModuleStatus)
		{
			this.powerModuleStatus = powerModuleStatus;
		}
		
		public TU16 PowerModuleStatus { get { return powerModuleStatus; } set { powerModuleStatus = value; } }

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		public override byte Func_Id
		{
			get { return 42; }
		}

		public override string Func_Name
		{
			get { return "GetPowerModuleStatus"; }
		}

		public override byte Func_InterfaceId
		{
			get { return 15; }
		}
		
		public override TU16 DefaultTimeOut
		{ get { return 0; } }


		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				powerModuleStatus.ToBinaryStream(writer);
			}
			catch (System.Exception ex)
			{
				throw;
			}
		}
		
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// If UnPack throws, the catch below sets Failed and rethrows, so Complete is set
				// only after the status value has been read.
				Globals.UnPack(reader, out powerModuleStatus);
				Parsed = ParsedStatus.Complete;
			}
			catch (System.Exception ex)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
}
