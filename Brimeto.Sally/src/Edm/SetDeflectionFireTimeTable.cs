/*
 * Defines the request/response pair for function 4 on interface 11, which sends a deflection
 * fire-time table to the device for one interleave level. The request carries the InterleaveLevel
 * enum followed by the AddressData array. This is the same level-and-array pairing that
 * GetDeflectionFireTimeTable splits between its request and its response. The response has no
 * fields, so it writes nothing and parses as Complete without reading.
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
	public class SetDeflectionFireTimeTable_Request : DeviceRequest<SetDeflectionFireTimeTable_Request>
	{
		/// <summary>
		/// Must equal the value Func_Id returns. GetDeflectionFireTimeTable uses 5 on the same
		/// interface 11.
		/// </summary>
		public const byte Id = 4;
		private InterleaveLevel interleaveLevel;
		private TArray<AddressData> values;

		public SetDeflectionFireTimeTable_Request()
		{
			// Both fields get defaults, the enum's zero value and an empty array, so a
			// default-constructed request can be serialized before its properties are set.
			this.interleaveLevel = (InterleaveLevel)0U;
			this.values = new TArray<AddressData>();
		}

		public SetDeflectionFireTimeTable_Request(InterleaveLevel interleaveLevel, TArray<AddressData> values)
		{
			this.interleaveLevel = interleaveLevel;
			this.values = values;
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

		public override Byte Func_Id { get { return 4; } }

		public override String Func_Name { get { return "SetDeflectionFireTimeTable"; } }

		public override Byte Func_InterfaceId { get { return 11; } }

		public override TU16 DefaultTimeOut { get { return 0; } }
		#endregion

		#region Methods
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// The level is written before the table, and ParseBinaryStream reads them back in
				// that order. Changing the order on one side without the other would misalign the
				// fields.
				CalrivoSerializeRoot.WriteEnum<InterleaveLevel>(this.interleaveLevel, writer);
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
				this.interleaveLevel = (InterleaveLevel)CalrivoSerializeRoot.ReadEnum<InterleaveLevel>(reader);
				// Reached only after the enum has been read, so if this throws, interleaveLevel
				// already holds the new value while Parsed is set to Failed.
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

	[ResponseAttribute]
	public class SetDeflectionFireTimeTable_Response : DeviceResponse<SetDeflectionFireTimeTable_Response>
	{
		public const byte Id = 4;

		public SetDeflectionFireTimeTable_Response()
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

		public override Byte Func_Id { get { return 4; } }

		public override String Func_Name { get { return "SetDeflectionFireTimeTable"; } }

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
				// The response has no payload, so parsing only records success.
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
