/*
 * Defines the request/response pair for function 13 on interface 11: an empty request, and a
 * response holding one EdmStatus value. The response leaves its wire format entirely to EdmStatus.
 * It writes the value through the value's own ToBinaryStream and reads it back through
 * Globals.UnPack.
 */
using System;
using System.IO;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.Edm
{
	[RequestAttribute]
	public class Status_Request : DeviceRequest<Status_Request>
	{
		/// <summary>
		/// Must equal the value Func_Id returns. The other Edm requests here use 4 through 9.
		/// </summary>
		public const byte Id = 13;

		public Status_Request()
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

		public override Byte Func_Id { get { return 13; } }

		public override String Func_Name { get { return "Status"; } }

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
				// The request is empty, so parsing ends at Complete without reading.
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
	public class Status_Response : DeviceResponse<Status_Response>
	{
		public const byte Id = 13;
		/// <summary>
		/// Holds the decoded status. The default constructor gives it a fresh EdmStatus, so a
		/// default-constructed response can be serialized without setting Status first.
		/// </summary>
		private EdmStatus status;

		public Status_Response()
		{
			this.status = new EdmStatus();
		}

		public Status_Response(EdmStatus status)
		{
			this.status = status;
		}

		#region Properties
		public EdmStatus Status
		{
			get
			{
				return this.status;
			}
			set
			{
				this.status = value;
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

		public override Byte Func_Id { get { return 13; } }

		public override String Func_Name { get { return "Status"; } }

		public override Byte Func_InterfaceId { get { return 11; } }

		public override TU16 DefaultTimeOut { get { return 0; } }
		#endregion

		#region Methods
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				this.status.ToBinaryStream(writer);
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
				// Because the field is passed by out reference, UnPack must assign it, which
				// replaces the whole EdmStatus object rather than filling the existing one.
				Globals.UnPack(reader, out this.status);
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
