/*
 * Defines the request/response pair for function 7 on interface 11, which reads the device's
 * interleave-level start offsets. The request has no fields, so its ToBinaryStream writes nothing
 * and its ParseBinaryStream only marks it Complete. The response carries the offsets as an array
 * of AddressData. SetInterleaveLevelStartOffset, function 6, sends an array of the same element
 * type in the other direction.
 */
using System;
using System.IO;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;
using AddressData = Brimeto.Sally.EdmTest.AdrData;

namespace Brimeto.Sally.Edm
{
	[RequestAttribute]
	public class GetInterleaveLevelStartOffset_Request : DeviceRequest<GetInterleaveLevelStartOffset_Request>
	{
		public const byte Id = 7;

		public GetInterleaveLevelStartOffset_Request()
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

		public override Byte Func_Id { get { return 7; } }

		public override String Func_Name { get { return "GetInterleaveLevelStartOffset"; } }

		public override Byte Func_InterfaceId { get { return 11; } }

		public override TU16 DefaultTimeOut { get { return 0; } }
		#endregion

		#region Methods
		/// <summary>
		/// Writes nothing because the request has no fields; the try/catch only rethrows.
		/// </summary>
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
				// Reads no bytes, so with nothing to decode the request is Complete as soon as
				// this runs.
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
	public class GetInterleaveLevelStartOffset_Response : DeviceResponse<GetInterleaveLevelStartOffset_Response>
	{
		public const byte Id = 7;
		/// <summary>
		/// The default constructor sets this to an empty TArray, so ToBinaryStream has an instance
		/// to call before any offsets are assigned.
		/// </summary>
		private TArray<AddressData> startOffsets;

		public GetInterleaveLevelStartOffset_Response()
		{
			this.startOffsets = new TArray<AddressData>();
		}

		public GetInterleaveLevelStartOffset_Response(TArray<AddressData> startOffsets)
		{
			this.startOffsets = startOffsets;
		}

		#region Properties
		public AddressData[] StartOffsets
		{
			get
			{
				return this.startOffsets;
			}
			set
			{
				this.startOffsets = value;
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

		public override Byte Func_Id { get { return 7; } }

		public override String Func_Name { get { return "GetInterleaveLevelStartOffset"; } }

		public override Byte Func_InterfaceId { get { return 11; } }

		public override TU16 DefaultTimeOut { get { return 0; } }
		#endregion

		#region Methods
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// The array's own ToBinaryStream decides the whole body layout, and
				// ParseBinaryStream relies on Globals.UnPack reading that same layout back.
				this.startOffsets.ToBinaryStream(writer);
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
				// UnPack assigns the decoded array straight into the field through its out
				// parameter. Parsed becomes Complete only once that call has returned.
				Globals.UnPack(reader, out this.startOffsets);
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
