using System;

using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;


namespace Brimeto.Sally.EdmTest
{
	/// <summary>
	/// Loads DAC table data. The class name differs from the file name; the id and the name string
	/// are what identify it on the wire.
	/// </summary>
	[RequestAttribute]
	public class RfeFpgaLoadTableCustomSizeVer2_Request : DeviceRequest<RfeFpgaLoadTableCustomSizeVer2_Request>
	{
		/// <summary>
		/// Must equal RfeFpgaLoadTableCustomSizeVer2_Response.Id.
		/// </summary>
		public const byte Id = 71;

		/// <summary>
		/// Fields for this request
		/// </summary>
		private RfeFpgaDac dac;
		private TU16 startAddress;
		private TU16 tables;
		private TU16 tableSize;
		private TArray<TU16> data;
		private TBool storeTable;


		/// <summary>
		/// Constructor 
		/// </summary> 
		public RfeFpgaLoadTableCustomSizeVer2_Request()
			: base()
		{
			// The defaults select DAC_1 with zero-valued numbers and an empty data array.
			dac = RfeFpgaDac.DAC_1;
			startAddress = new TU16();
			tables = new TU16();
			tableSize = new TU16();
			// Starts as an empty array rather than null, so serializing a default request does not
			// fail.
			data = new TArray<TU16>();
			storeTable = new TBool();
		}

		/// <summary>
		/// Constructors that takes all the values as arguments. 
		/// </summary>
		/// <param name="dac">Input parameter: dac</param>
		/// <param name="startAddress">Input parameter: startAddress</param>
		/// <param name="tables">Input parameter: tables</param>
		/// <param name="tableSize">Input parameter: tableSize</param>
		/// <param name="data">Input parameter: data</param>
		/// <param name="storeTable">Input parameter: storeTable</param>
		public RfeFpgaLoadTableCustomSizeVer2_Request(
			RfeFpgaDac dac,
			TU16 startAddress,
			TU16 tables,
			TU16 tableSize,
			TArray<TU16> data,
			TBool storeTable)
			: base()
		{
			this.dac = dac;
			this.startAddress = startAddress;
			this.tables = tables;
			this.tableSize = tableSize;
			this.data = data;
			this.storeTable = storeTable;

		}

		/// <summary>
		/// Gets a New RfeFpgaDac value
		/// </summary>
		/// <returns>RfeFpgaDac</returns>
		public RfeFpgaDac Dac
		{
			get { return this.dac; }
			set { this.dac = value; }
		}
		/// <summary>
		/// Gets a New TU16 value
		/// </summary>
		/// <returns>TU16</returns>
		public TU16 StartAddress
		{
			get { return this.startAddress; }
			set { this.startAddress = value; }
		}
		/// <summary>
		/// Gets a New TU16 value
		/// </summary>
		/// <returns>TU16</returns>
		public TU16 Tables
		{
			get { return this.tables; }
			set { this.tables = value; }
		}
		/// <summary>
		/// Gets a New TU16 value
		/// </summary>
		/// <returns>TU16</returns>
		public TU16 TableSize
		{
			get { return this.tableSize; }
			set { this.tableSize = value; }
		}
		/// <summary>
		/// Gets a New TArray`1 value
		/// </summary>
		/// <returns>TU16[]</returns>
		public TU16[] Data
		{
			// Converts to and from a plain array; both directions go through the TArray conversion
			// operators.
			get { return (TU16[])this.data; }
			// The field holds only what the conversion returns; callers work with TU16[] while the
			// wire format stays TArray.
			set { this.data = (TArray<TU16>)value; }
		}
		/// <summary>
		/// Gets a New TBool value
		/// </summary>
		/// <returns>TBool</returns>
		public TBool StoreTable
		{
			get { return this.storeTable; }
			set { this.storeTable = value; }
		}
		/// <summary>
		/// Returns false because request is not internal 
		/// </summary> 
		/// <returns>false</returns> 
		[System.ComponentModel.DefaultValue(false)]
		public override System.Boolean IsInternal { get { return false; } }

		/// <summary>
		/// Returns the id {@link RfeFpgaLoadTableCustomSizeVer2_Request#Id} 
		/// for this request 
		/// </summary> 
		/// <returns>{@link RfeFpgaLoadTableCustomSizeVer2_Request#Id}</returns> 
		public override byte Func_Id
		{
			get { return RfeFpgaLoadTableCustomSizeVer2_Request.Id; }
		}

		/// <summary>
		/// Returns the name, {@link RfeFpgaLoadTableCustomSizeVer2_Request}, 
		/// for this response. 
		/// </summary> 
		/// <returns>{@link RfeFpgaLoadTableCustomSizeVer2}</returns> 
		public override string Func_Name
		{
			get { return "RfeFpgaLoadTableCustomSizeVer2"; }
		}

		/// <summary>
		/// Returns the interface id, 21, for this request. 
		/// </summary> 
		/// <returns>21</returns> 
		public override byte Func_InterfaceId
		{
			get { return 21; }
		}

		/// <summary>
		/// Returns the default timeout 0*100ms for the request 
		/// </summary> 
		/// <returns>Default time in *100ms</returns> 
		public override TU16 DefaultTimeOut
		{
			get { return (TU16)(ushort)0; }
		}

		/// <summary>
		/// Serializes the data in the object and puts it into the binary writer.
		/// This data will be sent over the binary writer stream.
		/// </summary>
		/// <param name="writer">BinaryWriter to write out binary data to</param>
		/// 
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// The field order dac, startAddress, tables, tableSize, data, storeTable is the
				// wire layout and must match ParseBinaryStream.
				CalrivoSerializeRoot.WriteEnum<RfeFpgaDac>(dac, writer);
				startAddress.ToBinaryStream(writer);
				tables.ToBinaryStream(writer);
				tableSize.ToBinaryStream(writer);
				// The array serializes itself, so its length comes from the array and not from
				// tables or tableSize.
				data.ToBinaryStream(writer);
				storeTable.ToBinaryStream(writer);
			}
			catch (System.Exception)
			{
				throw;
			}

		}

		/// <summary>
		/// Deserializes the data in the object and output in 
		/// RfeFpgaLoadTableCustomSizeVer2_Request.
		/// </summary> 
		/// <param name="reader">BinaryReader to read from</param> 
		/// 
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// Reads back in the same order as ToBinaryStream, enum first.
				this.dac = (RfeFpgaDac)CalrivoSerializeRoot.ReadEnum<RfeFpgaDac>(reader);
				Globals.UnPack(reader, out this.startAddress);
				Globals.UnPack(reader, out this.tables);
				Globals.UnPack(reader, out this.tableSize);
				// The element count is taken from the stream, and the count argument of this
				// method is not used for it.
				Globals.UnPack(reader, out this.data);
				Globals.UnPack(reader, out this.storeTable);
				// Reached only when every field was read, including storeTable at the end.
				Parsed = ParsedStatus.Complete;
			}
			catch (System.Exception)
			{
				// Fields read before the failure keep their new values.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}		

	}
}
