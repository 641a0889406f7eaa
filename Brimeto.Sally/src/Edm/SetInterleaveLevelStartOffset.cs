/*
 * Defines the request/response pair for function 6 on interface 11, which sends interleave-level
 * start offsets to the device as an array of AddressData. Unlike SetDeflectionFireTimeTable, this
 * request carries only the array and no InterleaveLevel. The response is empty: it writes no bytes
 * and parses as Complete without reading.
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
	public class SetInterleaveLevelStartOffset_Request : DeviceRequest<SetInterleaveLevelStartOffset_Request>
	{
		public const byte Id = 6;
		/// <summary>
		/// The default constructor fills this with an empty TArray. The StartOffsets property
		/// exposes it as AddressData[] and converts assigned arrays back to TArray.
		/// </summary>
		private TArray<AddressData> startOffsets;

		public SetInterleaveLevelStartOffset_Request()
		{
			this.startOffsets = new TArray<AddressData>();
		}

		public SetInterleaveLevelStartOffset_Request(TArray<AddressData> startOffsets)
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

		public override Byte Func_Id { get { return 6; } }

		public override String Func_Name { get { return "SetInterleaveLevelStartOffset"; } }

		public override Byte Func_InterfaceId { get { return 11; } }

		public override TU16 DefaultTimeOut { get { return 0; } }
		#endregion

		#region Methods
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// The array is the entire request body, with its own ToBinaryStream deciding the
				// layout. ParseBinaryStream hands the same stream to Globals.UnPack to read it
				// back.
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

	[ResponseAttribute]
	public class SetInterleaveLevelStartOffset_Response : DeviceResponse<SetInterleaveLevelStartOffset_Response>
	{
		public const byte Id = 6;

		public SetInterleaveLevelStartOffset_Response()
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

		public override Byte Func_Id { get { return 6; } }

		public override String Func_Name { get { return "SetInterleaveLevelStartOffset"; } }

		public override Byte Func_InterfaceId { get { return 11; } }

		public override TU16 DefaultTimeOut { get { return 0; } }
		#endregion

		#region Methods
		/// <summary>
		/// Writes nothing because the response has no fields; the try/catch only rethrows.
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
				// Marks the response Complete without consuming any bytes from reader.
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
