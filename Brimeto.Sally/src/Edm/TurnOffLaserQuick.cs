/*
 * Defines the request/response pair for function 9 on interface 11. The request carries a single
 * TStringA debug reason, and the response is empty. The request writes the string through its own
 * ToBinaryStream and reads it back with Globals.UnPack. The response neither writes nor reads any
 * bytes and simply reports Complete.
 */
using System;
using System.IO;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.Edm
{
	[RequestAttribute]
	public class TurnOffLaserQuick_Request : DeviceRequest<TurnOffLaserQuick_Request>
	{
		public const byte Id = 9;
		/// <summary>
		/// The only payload field. The default constructor assigns a new TStringA, so a request
		/// built without a reason can still be serialized.
		/// </summary>
		private TStringA debugReason;

		public TurnOffLaserQuick_Request()
		{
			this.debugReason = new TStringA();
		}

		public TurnOffLaserQuick_Request(TStringA debugReason)
		{
			this.debugReason = debugReason;
		}

		#region Properties
		public TStringA DebugReason
		{
			get
			{
				return this.debugReason;
			}
			set
			{
				this.debugReason = value;
			}
		}
		#endregion

		#region Overrides
		[DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

		public override Byte Func_Id { get { return 9; } }

		public override String Func_Name { get { return "TurnOffLaserQuick"; } }

		public override Byte Func_InterfaceId { get { return 11; } }

		public override TU16 DefaultTimeOut { get { return 0; } }
		#endregion

		#region Methods
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// The debug reason is the only field sent, so the string's own encoding makes up
				// the whole request body.
				this.debugReason.ToBinaryStream(writer);
			}
			catch (
				#region Exception Handling
			  Exception e)
			{
				throw;
			}
			#endregion
		}
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				Globals.UnPack(reader, out this.debugReason);
				// Set only after the string has been read. An exception from UnPack sets Parsed to
				// Failed and then propagates to the caller.
				this.Parsed = ParsedStatus.Complete;
			}
			catch (
				#region Exception Handling
			  Exception e)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
			#endregion
		}
		#endregion

	}

	[ResponseAttribute]
	public class TurnOffLaserQuick_Response : DeviceResponse<TurnOffLaserQuick_Response>
	{
		public const byte Id = 9;

		public TurnOffLaserQuick_Response()
		{
		}

		#region Overrides
		[DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

		public override Byte Func_Id { get { return 9; } }

		public override String Func_Name { get { return "TurnOffLaserQuick"; } }

		public override Byte Func_InterfaceId { get { return 11; } }

		public override TU16 DefaultTimeOut { get { return 0; } }
		#endregion

		#region Methods
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
			}
			catch (
				#region Exception Handling
			  Exception e)
			{
				throw;
			}
			#endregion
		}
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				this.Parsed = ParsedStatus.Complete;
			}
			catch (
				#region Exception Handling
			  Exception e)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
			#endregion
		}
		#endregion

	}
}
