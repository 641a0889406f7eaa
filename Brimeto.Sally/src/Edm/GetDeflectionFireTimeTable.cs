/*
 * Defines the request/response pair for function 5 on interface 11, which asks the device for its
 * deflection fire-time table at one interleave level and returns the table as an array of
 * AddressData entries. The request's only payload is a single InterleaveLevel enum, and the
 * response's only payload is the array. Each side writes and reads its fields in the same order.
 * Parsing sets Parsed to Complete only after every field has been read, and sets it to Failed
 * before rethrowing any exception.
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
	public class GetDeflectionFireTimeTable_Request : DeviceRequest<GetDeflectionFireTimeTable_Request>
	{
		/// <summary>
		/// Must equal the value Func_Id returns, so that the constant and the override identify the
		/// same function.
		/// </summary>
		public const byte Id = 5;
		private InterleaveLevel interleaveLevel;

		public GetDeflectionFireTimeTable_Request()
		{
			// Starts at the enum's zero value until a caller sets a level through the property or
			// the other constructor.
			this.interleaveLevel = (InterleaveLevel)0U;
		}

		public GetDeflectionFireTimeTable_Request(InterleaveLevel interleaveLevel)
		{
			this.interleaveLevel = interleaveLevel;
		}

		#region Properties
		public InterleaveLevel InterleaveLevel
		{
			get
			{
				return this.interleaveLevel;
			}
			set
			{
				this.interleaveLevel = value;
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

		public override Byte Func_Id { get { return 5; } }

		public override String Func_Name { get { return "GetDeflectionFireTimeTable"; } }

		public override Byte Func_InterfaceId { get { return 11; } }

		public override TU16 DefaultTimeOut { get { return 0; } }
		#endregion

		#region Methods
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// The level is the whole request body, written by CalrivoSerializeRoot.WriteEnum,
				// and ParseBinaryStream reads it back with the matching ReadEnum.
				CalrivoSerializeRoot.WriteEnum<InterleaveLevel>(this.interleaveLevel, writer);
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
				this.interleaveLevel = (InterleaveLevel)CalrivoSerializeRoot.ReadEnum<InterleaveLevel>(reader);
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
	public class GetDeflectionFireTimeTable_Response : DeviceResponse<GetDeflectionFireTimeTable_Response>
	{
		public const byte Id = 5;
		/// <summary>
		/// Stored as a TArray but exposed through Values as AddressData[], so the property relies
		/// on conversions between the two types in both directions.
		/// </summary>
		private TArray<AddressData> values;

		public GetDeflectionFireTimeTable_Response()
		{
			this.values = new TArray<AddressData>();
		}

		public GetDeflectionFireTimeTable_Response(TArray<AddressData> values)
		{
			this.values = values;
		}

		#region Properties
		public AddressData[] Values
		{
			get
			{
				return this.values;
			}
			set
			{
				this.values = value;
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

		public override Byte Func_Id { get { return 5; } }

		public override String Func_Name { get { return "GetDeflectionFireTimeTable"; } }

		public override Byte Func_InterfaceId { get { return 11; } }

		public override TU16 DefaultTimeOut { get { return 0; } }
		#endregion

		#region Methods
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				this.values.ToBinaryStream(writer);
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
				// The field is passed by out reference, so UnPack assigns the decoded array
				// directly to it. Parsed changes only after that call returns or throws.
				Globals.UnPack(reader, out this.values);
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
