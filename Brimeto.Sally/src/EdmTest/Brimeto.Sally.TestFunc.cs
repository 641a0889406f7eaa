#pragma warning disable 0618
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.EdmTest
{
#region Device Functions (Devi) - GetSaraStatus (Dev: 21 Func: 39) INTERNAL: False
	/// <summary>
	/// Request for function 39 with an empty payload: it carries only its identity, and it is
	/// paired with GetSaraStatus_Response through the shared Id 39 and the name GetSaraStatus.
	/// </summary>
	[RequestAttribute]
	public class GetSaraStatus_Request : DeviceRequest<GetSaraStatus_Request>
	{
		public GetSaraStatus_Request()
		{
		}
		
		/// <summary>
		/// The new modifier hides an Id member inherited from DeviceRequest, so code that reads Id
		/// through the base type sees the base value; only the Func_Id override yields 39 when the
		/// object is held as its base type.
		/// </summary>
		public new const Byte Id = 39;
		
		/// <summary>
		/// IsInternal is fixed at false, and the DefaultValue attribute of false matches it, so
		/// property tools that compare against defaults see it as unchanged.
		/// </summary>
		[DefaultValueAttribute(false)] 
		public override bool IsInternal
		{
			get {
				return false;
			}
		}
		
		/// <summary>
		/// Func_Id and Func_InterfaceId match the Func and Dev numbers in the region title, and
		/// together with Func_Name they identify this message.
		/// </summary>
		public override Byte Func_Id { get { return Id; } }
		public override String Func_Name { get { return "GetSaraStatus"; } }
		public override Byte Func_InterfaceId { get { return 21; } }
		/// <summary>
		/// DefaultTimeOut returns 0 here and in every other class of this file.
		/// </summary>
		public override TU16 DefaultTimeOut { get { return 0; } }

		/// <summary>
		/// The try body is empty, so this request adds zero payload bytes to the writer.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try 
			{
			}
			catch (Exception e0)
			{
				// A bare throw rethrows the original exception with its stack trace unchanged.
				throw;
			}
		}
		/// <summary>
		/// No bytes are consumed and count is not looked at, so the request is marked Complete
		/// whatever the stream holds.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, Int32 count)
		{
			try 
			{
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception e0)
			{
				// Failed is recorded before rethrowing, so the caller sees both the flag and the
				// original exception.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
#endregion

#region Device Functions (Devi) - GetSaraStatus (Dev: 21 Func: 39) INTERNAL: False
	/// <summary>
	/// Response for function 39, whose whole payload is a single SaraFpgaStatus record.
	/// </summary>
	[ResponseAttribute]
	public class GetSaraStatus_Response : DeviceResponse<GetSaraStatus_Response>
	{
		public const Byte Id = 39;
		/// <summary>
		/// Holds the record that is written and parsed; parsing replaces it rather than filling it
		/// in.
		/// </summary>
		private SaraFpgaStatus status;
		
		/// <summary>
		/// Starts with a freshly constructed SaraFpgaStatus, so ToBinaryStream has a record to
		/// write even before Status is assigned.
		/// </summary>
		public GetSaraStatus_Response()
		{
			// Init Property Members
			status = new SaraFpgaStatus();
		}

		/// <summary>
		/// Stores the given record as the payload without validating it.
		/// </summary>
		public GetSaraStatus_Response(SaraFpgaStatus status) 
		{
			// Init Property Members
			this.status = status;
		}

		public SaraFpgaStatus Status
		{
			get { return status; }
			set { this.status = value; }
		}
		[DefaultValueAttribute(false)] 
		public override bool IsInternal
		{
			get {
				return false;
			}
		}
		
		public override Byte Func_Id { get { return Id; } }
		public override String Func_Name { get { return "GetSaraStatus"; } }
		public override Byte Func_InterfaceId { get { return 21; } }
		public override TU16 DefaultTimeOut { get { return 0; } }

		/// <summary>
		/// The payload is exactly what SaraFpgaStatus.ToBinaryStream emits, so the layout is
		/// defined by that type.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try 
			{
				// Write Property Members
				status.ToBinaryStream(writer);
			}
			catch (Exception e0)
			{
				throw;
			}
		}
		/// <summary>
		/// UnPack assigns the status field through its out parameter and discards the record set by
		/// the constructor; count is not used to bound the read.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, Int32 count)
		{
			try 
			{
				// Read Property Members
				Brimeto.Types.Globals.UnPack<SaraFpgaStatus>(reader, out status);
				// This line runs only when UnPack returned without throwing.
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception e0)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
#endregion

#region Device Functions (Devi) - SetSaraDebugBits (Dev: 21 Func: 40) INTERNAL: False
	/// <summary>
	/// Request for function 40, carrying one TU32 value named InBits.
	/// </summary>
	[RequestAttribute]
	public class SetSaraDebugBits_Request : DeviceRequest<SetSaraDebugBits_Request>
	{
		/// <summary>
		/// Initialises InBits to a default TU32, so serialising before InBits is set writes that
		/// default value.
		/// </summary>
		public SetSaraDebugBits_Request()
		{
			// Init Property Members
			inBits = new TU32();
		}

		public SetSaraDebugBits_Request(TU32 inBits) 
		{
			// Init Property Members
			this.inBits = inBits;
		}

		/// <summary>
		/// These fields are declared after the constructors; declaration order has no effect on the
		/// wire order, which is set only by ToBinaryStream.
		/// </summary>
		new public const Byte Id = 40;
		private TU32 inBits;

		public TU32 InBits
		{
			get { return inBits; }
			set { this.inBits = value; }
		}
		[DefaultValueAttribute(false)] 
		public override bool IsInternal
		{
			get {
				return false;
			}
		}
		
		public override Byte Func_Id { get { return Id; } }
		public override String Func_Name { get { return "SetSaraDebugBits"; } }
		public override Byte Func_InterfaceId { get { return 21; } }
		public override TU16 DefaultTimeOut { get { return 0; } }

		/// <summary>
		/// The whole payload is the single TU32 as its own ToBinaryStream encodes it.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try 
			{
				// Write Property Members
				inBits.ToBinaryStream(writer);
			}
			catch (Exception e0)
			{
				throw;
			}
		}
		/// <summary>
		/// Reads exactly one TU32, which mirrors the single write in ToBinaryStream.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, Int32 count)
		{
			try 
			{
				// Read Property Members
				Brimeto.Types.Globals.UnPack<TU32>(reader, out inBits);
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception e0)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
#endregion

#region Device Functions (Devi) - SetSaraDebugBits (Dev: 21 Func: 40) INTERNAL: False
	/// <summary>
	/// Response for function 40, carrying two TU32 values: InBits, then OutBits.
	/// </summary>
	[ResponseAttribute]
	public class SetSaraDebugBits_Response : DeviceResponse<SetSaraDebugBits_Response>
	{
		public const Byte Id = 40;
		private TU32 inBits;
		private TU32 outBits;
		
		/// <summary>
		/// Both values start as default TU32 instances, so an unparsed response still serialises
		/// two values.
		/// </summary>
		public SetSaraDebugBits_Response()
		{
			// Init Property Members
			inBits = new TU32();
			outBits = new TU32();
		}

		public SetSaraDebugBits_Response(TU32 inBits, TU32 outBits) 
		{
			// Init Property Members
			this.inBits = inBits;
			this.outBits = outBits;
		}

		public TU32 InBits
		{
			get { return inBits; }
			set { this.inBits = value; }
		}

		public TU32 OutBits
		{
			get { return outBits; }
			set { this.outBits = value; }
		}
		[DefaultValueAttribute(false)] 
		public override bool IsInternal
		{
			get {
				return false;
			}
		}
		
		public override Byte Func_Id { get { return Id; } }
		public override String Func_Name { get { return "SetSaraDebugBits"; } }
		public override Byte Func_InterfaceId { get { return 21; } }
		public override TU16 DefaultTimeOut { get { return 0; } }

		/// <summary>
		/// On the wire inBits comes first and outBits second, and ParseBinaryStream reads them in
		/// that same order, so swapping either side alone would exchange the two values.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try 
			{
				// Write Property Members
				inBits.ToBinaryStream(writer);
				outBits.ToBinaryStream(writer);
			}
			catch (Exception e0)
			{
				throw;
			}
		}
		/// <summary>
		/// If the first UnPack succeeds and the second throws, inBits already holds the newly read
		/// value when Parsed becomes Failed.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, Int32 count)
		{
			try 
			{
				// Read Property Members
				Brimeto.Types.Globals.UnPack<TU32>(reader, out inBits);
				Brimeto.Types.Globals.UnPack<TU32>(reader, out outBits);
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception e0)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
#endregion

#region Device Functions (Devi) - GetSaraDebugBits (Dev: 21 Func: 41) INTERNAL: False
	/// <summary>
	/// Request for function 41 with an empty payload; it is built the same way as
	/// GetSaraStatus_Request.
	/// </summary>
	[RequestAttribute]
	public class GetSaraDebugBits_Request : DeviceRequest<GetSaraDebugBits_Request>
	{
		public GetSaraDebugBits_Request()
		{
		}
		
		/// <summary>
		/// Hides the inherited Id in the same way as the other request classes, so Func_Id is the
		/// reliable way to get 41 through the base type.
		/// </summary>
		public new const Byte Id = 41;
		
		[DefaultValueAttribute(false)] 
		public override bool IsInternal
		{
			get {
				return false;
			}
		}
		
		public override Byte Func_Id { get { return Id; } }
		public override String Func_Name { get { return "GetSaraDebugBits"; } }
		public override Byte Func_InterfaceId { get { return 21; } }
		public override TU16 DefaultTimeOut { get { return 0; } }

		/// <summary>
		/// Writes nothing, so this request is identified only by its function and interface ids.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try 
			{
			}
			catch (Exception e0)
			{
				throw;
			}
		}
		/// <summary>
		/// Marks Complete without reading, and count is not examined.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, Int32 count)
		{
			try 
			{
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception e0)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
#endregion

#region Device Functions (Devi) - GetSaraDebugBits (Dev: 21 Func: 41) INTERNAL: False
	/// <summary>
	/// Response for function 41 with the same two-TU32 layout as SetSaraDebugBits_Response; only
	/// its Id and name tell the two apart.
	/// </summary>
	[ResponseAttribute]
	public class GetSaraDebugBits_Response : DeviceResponse<GetSaraDebugBits_Response>
	{
		public const Byte Id = 41;
		private TU32 inBits;
		private TU32 outBits;
		
		public GetSaraDebugBits_Response()
		{
			// Init Property Members
			inBits = new TU32();
			outBits = new TU32();
		}

		public GetSaraDebugBits_Response(TU32 inBits, TU32 outBits) 
		{
			// Init Property Members
			this.inBits = inBits;
			this.outBits = outBits;
		}

		public TU32 InBits
		{
			get { return inBits; }
			set { this.inBits = value; }
		}

		public TU32 OutBits
		{
			get { return outBits; }
			set { this.outBits = value; }
		}
		[DefaultValueAttribute(false)] 
		public override bool IsInternal
		{
			get {
				return false;
			}
		}
		
		public override Byte Func_Id { get { return Id; } }
		public override String Func_Name { get { return "GetSaraDebugBits"; } }
		public override Byte Func_InterfaceId { get { return 21; } }
		public override TU16 DefaultTimeOut { get { return 0; } }

		/// <summary>
		/// InBits goes on the wire before OutBits, matching the read order below.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try 
			{
				// Write Property Members
				inBits.ToBinaryStream(writer);
				outBits.ToBinaryStream(writer);
			}
			catch (Exception e0)
			{
				throw;
			}
		}
		/// <summary>
		/// The two UnPack calls must stay in write order, or the values land in the wrong fields.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, Int32 count)
		{
			try 
			{
				// Read Property Members
				Brimeto.Types.Globals.UnPack<TU32>(reader, out inBits);
				Brimeto.Types.Globals.UnPack<TU32>(reader, out outBits);
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception e0)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
#endregion

#region Device Functions (Devi) - SetSaraDefault (Dev: 21 Func: 42) INTERNAL: False
	/// <summary>
	/// Request for function 42 with an empty payload.
	/// </summary>
	[RequestAttribute]
	public class SetSaraDefault_Request : DeviceRequest<SetSaraDefault_Request>
	{
		public SetSaraDefault_Request()
		{
		}
		
		public new const Byte Id = 42;
		
		[DefaultValueAttribute(false)] 
		public override bool IsInternal
		{
			get {
				return false;
			}
		}
		
		public override Byte Func_Id { get { return Id; } }
		public override String Func_Name { get { return "SetSaraDefault"; } }
		public override Byte Func_InterfaceId { get { return 21; } }
		public override TU16 DefaultTimeOut { get { return 0; } }

		public override void ToBinaryStream(BinaryWriter writer)
		{
			try 
			{
			}
			catch (Exception e0)
			{
				throw;
			}
		}
		/// <summary>
		/// Completes without consuming any bytes.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, Int32 count)
		{
			try 
			{
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception e0)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
#endregion

#region Device Functions (Devi) - SetSaraDefault (Dev: 21 Func: 42) INTERNAL: False
	/// <summary>
	/// Response for function 42, whose payload is one SaraFpgaStatus record, laid out the same way
	/// as in GetSaraStatus_Response.
	/// </summary>
	[ResponseAttribute]
	public class SetSaraDefault_Response : DeviceResponse<SetSaraDefault_Response>
	{
		public const Byte Id = 42;
		private SaraFpgaStatus status;
		
		public SetSaraDefault_Response()
		{
			// Init Property Members
			status = new SaraFpgaStatus();
		}

		public SetSaraDefault_Response(SaraFpgaStatus status) 
		{
			// Init Property Members
			this.status = status;
		}

		public SaraFpgaStatus Status
		{
			get { return status; }
			set { this.status = value; }
		}
		[DefaultValueAttribute(false)] 
		public override bool IsInternal
		{
			get {
				return false;
			}
		}
		
		public override Byte Func_Id { get { return Id; } }
		public override String Func_Name { get { return "SetSaraDefault"; } }
		public override Byte Func_InterfaceId { get { return 21; } }
		public override TU16 DefaultTimeOut { get { return 0; } }

		/// <summary>
		/// The payload is the record's own serialised form.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try 
			{
				// Write Property Members
				status.ToBinaryStream(writer);
			}
			catch (Exception e0)
			{
				throw;
			}
		}
		/// <summary>
		/// The status field is replaced with the record read from the stream.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, Int32 count)
		{
			try 
			{
				// Read Property Members
				Brimeto.Types.Globals.UnPack<SaraFpgaStatus>(reader, out status);
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception e0)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
#endregion

#region Device Functions (Devi) - DoSaraReset (Dev: 21 Func: 43) INTERNAL: False
	/// <summary>
	/// Request for function 43 with an empty payload.
	/// </summary>
	[RequestAttribute]
	public class DoSaraReset_Request : DeviceRequest<DoSaraReset_Request>
	{
		public DoSaraReset_Request()
		{
		}
		
		public new const Byte Id = 43;
		
		[DefaultValueAttribute(false)] 
		public override bool IsInternal
		{
			get {
				return false;
			}
		}
		
		public override Byte Func_Id { get { return Id; } }
		public override String Func_Name { get { return "DoSaraReset"; } }
		public override Byte Func_InterfaceId { get { return 21; } }
		public override TU16 DefaultTimeOut { get { return 0; } }

		public override void ToBinaryStream(BinaryWriter writer)
		{
			try 
			{
			}
			catch (Exception e0)
			{
				throw;
			}
		}
		/// <summary>
		/// Completes without consuming any bytes.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, Int32 count)
		{
			try 
			{
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception e0)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
#endregion

#region Device Functions (Devi) - DoSaraReset (Dev: 21 Func: 43) INTERNAL: False
	/// <summary>
	/// Response for function 43, whose payload is one SaraFpgaStatus record, like the other status
	/// responses in this file.
	/// </summary>
	[ResponseAttribute]
	public class DoSaraReset_Response : DeviceResponse<DoSaraReset_Response>
	{
		public const Byte Id = 43;
		private SaraFpgaStatus status;
		
		public DoSaraReset_Response()
		{
			// Init Property Members
			status = new SaraFpgaStatus();
		}

		public DoSaraReset_Response(SaraFpgaStatus status) 
		{
			// Init Property Members
			this.status = status;
		}

		public SaraFpgaStatus Status
		{
			get { return status; }
			set { this.status = value; }
		}
		[DefaultValueAttribute(false)] 
		public override bool IsInternal
		{
			get {
				return false;
			}
		}
		
		public override Byte Func_Id { get { return Id; } }
		public override String Func_Name { get { return "DoSaraReset"; } }
		public override Byte Func_InterfaceId { get { return 21; } }
		public override TU16 DefaultTimeOut { get { return 0; } }

		/// <summary>
		/// Writes only the status record.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try 
			{
				// Write Property Members
				status.ToBinaryStream(writer);
			}
			catch (Exception e0)
			{
				throw;
			}
		}
		/// <summary>
		/// The status field is replaced by the unpacked record, and Complete follows only if that
		/// read did not throw.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, Int32 count)
		{
			try 
			{
				// Read Property Members
				Brimeto.Types.Globals.UnPack<SaraFpgaStatus>(reader, out status);
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception e0)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
#endregion

#region Device Functions (Devi) - GetSaraTable (Dev: 21 Func: 44) INTERNAL: False
	/// <summary>
	/// Request for function 44, whose only field is an RfeFpgaDac selector.
	/// </summary>
	[RequestAttribute]
	public class GetSaraTable_Request : DeviceRequest<GetSaraTable_Request>
	{
		/// <summary>
		/// Assigning 0 gives the enum's zero value, which need not be a named member of RfeFpgaDac.
		/// </summary>
		public GetSaraTable_Request()
		{
			// Init Property Members
			dac = 0;
		}

		public GetSaraTable_Request(RfeFpgaDac dac) 
		{
			// Init Property Members
			this.dac = dac;
		}

		new public const Byte Id = 44;
		private RfeFpgaDac dac;

		public RfeFpgaDac Dac
		{
			get { return dac; }
			set { this.dac = value; }
		}
		[DefaultValueAttribute(false)] 
		public override bool IsInternal
		{
			get {
				return false;
			}
		}
		
		public override Byte Func_Id { get { return Id; } }
		public override String Func_Name { get { return "GetSaraTable"; } }
		public override Byte Func_InterfaceId { get { return 21; } }
		public override TU16 DefaultTimeOut { get { return 0; } }

		/// <summary>
		/// The DAC selector goes on the wire through the enum helper, so its encoded width is
		/// whatever CalrivoSerializeRoot uses for RfeFpgaDac, not the width of a TU32.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try 
			{
				// Write Property Members
				CalrivoSerializeRoot.WriteEnum<RfeFpgaDac>(dac, writer);
			}
			catch (Exception e0)
			{
				throw;
			}
		}
		/// <summary>
		/// The result of ReadEnum is cast back to RfeFpgaDac, and the cast does not check that the
		/// value is a named member.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, Int32 count)
		{
			try 
			{
				// Read Property Members
				dac = (RfeFpgaDac)CalrivoSerializeRoot.ReadEnum<RfeFpgaDac>(reader);
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception e0)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
#endregion

#region Device Functions (Devi) - GetSaraTable (Dev: 21 Func: 44) INTERNAL: False
	/// <summary>
	/// Response for function 44, carrying two TU32 counts followed by a TArray of TU16 values.
	/// </summary>
	[ResponseAttribute]
	public class GetSaraTable_Response : DeviceResponse<GetSaraTable_Response>
	{
		public const Byte Id = 44;
		private TU32 numberOfTables;
		private TU32 tableSize;
		/// <summary>
		/// Stored as TArray&lt;TU16&gt;; the public Table property exposes it as a plain TU16
		/// array.
		/// </summary>
		private TArray<TU16> table;
		
		/// <summary>
		/// All three fields start as default instances, including an empty-constructed TArray, so
		/// serialising before assignment still writes every field.
		/// </summary>
		public GetSaraTable_Response()
		{
			// Init Property Members
			numberOfTables = new TU32();
			tableSize = new TU32();
			table = new TArray<TU16>();
		}

		public GetSaraTable_Response(TU32 numberOfTables, TU32 tableSize, TArray<TU16> table) 
		{
			// Init Property Members
			this.numberOfTables = numberOfTables;
			this.tableSize = tableSize;
			this.table = table;
		}

		public TU32 NumberOfTables
		{
			get { return numberOfTables; }
			set { this.numberOfTables = value; }
		}

		public TU32 TableSize
		{
			get { return tableSize; }
			set { this.tableSize = value; }
		}

		/// <summary>
		/// Both the getter and the setter go through explicit conversions between
		/// TArray&lt;TU16&gt; and TU16[] that are defined outside this file.
		/// </summary>
		public TU16[] Table
		{
			get { return (TU16[])table; }
			set { this.table = (TArray<TU16>)value; }
		}
		[DefaultValueAttribute(false)] 
		public override bool IsInternal
		{
			get {
				return false;
			}
		}
		
		public override Byte Func_Id { get { return Id; } }
		public override String Func_Name { get { return "GetSaraTable"; } }
		public override Byte Func_InterfaceId { get { return 21; } }
		public override TU16 DefaultTimeOut { get { return 0; } }

		/// <summary>
		/// Writes numberOfTables, then tableSize, then the array; the array's own encoding decides
		/// how its length is carried.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try 
			{
				// Write Property Members
				numberOfTables.ToBinaryStream(writer);
				tableSize.ToBinaryStream(writer);
				table.ToBinaryStream(writer);
			}
			catch (Exception e0)
			{
				throw;
			}
		}
		/// <summary>
		/// The three fields are read independently, so nothing here ties the array length to
		/// numberOfTables or tableSize.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, Int32 count)
		{
			try 
			{
				// Read Property Members
				Brimeto.Types.Globals.UnPack<TU32>(reader, out numberOfTables);
				Brimeto.Types.Globals.UnPack<TU32>(reader, out tableSize);
				Brimeto.Types.Globals.UnPack<TArray<TU16>>(reader, out table);
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception e0)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
#endregion

#region Device Functions (Devi) - SetReferencePulseTimeout (Dev: 21 Func: 45) INTERNAL: False
	/// <summary>
	/// Request for function 45, carrying one TU32 value named TimeOut.
	/// </summary>
	[RequestAttribute]
	public class SetReferencePulseTimeout_Request : DeviceRequest<SetReferencePulseTimeout_Request>
	{
		/// <summary>
		/// TimeOut starts as a default TU32.
		/// </summary>
		public SetReferencePulseTimeout_Request()
		{
			// Init Property Members
			timeOut = new TU32();
		}

		public SetReferencePulseTimeout_Request(TU32 timeOut) 
		{
			// Init Property Members
			this.timeOut = timeOut;
		}

		new public const Byte Id = 45;
		private TU32 timeOut;

		public TU32 TimeOut
		{
			get { return timeOut; }
			set { this.timeOut = value; }
		}
		[DefaultValueAttribute(false)] 
		public override bool IsInternal
		{
			get {
				return false;
			}
		}
		
		public override Byte Func_Id { get { return Id; } }
		public override String Func_Name { get { return "SetReferencePulseTimeout"; } }
		public override Byte Func_InterfaceId { get { return 21; } }
		public override TU16 DefaultTimeOut { get { return 0; } }

		/// <summary>
		/// The payload is the single TU32.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try 
			{
				// Write Property Members
				timeOut.ToBinaryStream(writer);
			}
			catch (Exception e0)
			{
				throw;
			}
		}
		/// <summary>
		/// Reads one TU32 into timeOut and then marks the request Complete.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, Int32 count)
		{
			try 
			{
				// Read Property Members
				Brimeto.Types.Globals.UnPack<TU32>(reader, out timeOut);
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception e0)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
#endregion

#region Device Functions (Devi) - SetReferencePulseTimeout (Dev: 21 Func: 45) INTERNAL: False
	/// <summary>
	/// Response for function 45 with no fields: ToBinaryStream writes nothing and parsing consumes
	/// no bytes.
	/// </summary>
	[ResponseAttribute]
	public class SetReferencePulseTimeout_Response : DeviceResponse<SetReferencePulseTimeout_Response>
	{
		public const Byte Id = 45;
		
		public SetReferencePulseTimeout_Response()
		{
		}

		
		[DefaultValueAttribute(false)] 
		public override bool IsInternal
		{
			get {
				return false;
			}
		}
		
		public override Byte Func_Id { get { return Id; } }
		public override String Func_Name { get { return "SetReferencePulseTimeout"; } }
		public override Byte Func_InterfaceId { get { return 21; } }
		public override TU16 DefaultTimeOut { get { return 0; } }

		public override void ToBinaryStream(BinaryWriter writer)
		{
			try 
			{
			}
			catch (Exception e0)
			{
				throw;
			}
		}
		/// <summary>
		/// Marks Complete without reading, so any bytes in the stream are left for the caller.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, Int32 count)
		{
			try 
			{
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception e0)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
#endregion

#region Device Functions (Devi) - GetReferencePulseTimeout (Dev: 21 Func: 46) INTERNAL: False
	/// <summary>
	/// Request for function 46 with an empty payload.
	/// </summary>
	[RequestAttribute]
	public class GetReferencePulseTimeout_Request : DeviceRequest<GetReferencePulseTimeout_Request>
	{
		public GetReferencePulseTimeout_Request()
		{
		}
		
		public new const Byte Id = 46;
		
		[DefaultValueAttribute(false)] 
		public override bool IsInternal
		{
			get {
				return false;
			}
		}
		
		public override Byte Func_Id { get { return Id; } }
		public override String Func_Name { get { return "GetReferencePulseTimeout"; } }
		public override Byte Func_InterfaceId { get { return 21; } }
		public override TU16 DefaultTimeOut { get { return 0; } }

		public override void ToBinaryStream(BinaryWriter writer)
		{
			try 
			{
			}
			catch (Exception e0)
			{
				throw;
			}
		}
		/// <summary>
		/// Completes without consuming any bytes.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, Int32 count)
		{
			try 
			{
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception e0)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
#endregion

#region Device Functions (Devi) - GetReferencePulseTimeout (Dev: 21 Func: 46) INTERNAL: False
	/// <summary>
	/// Response for function 46, whose payload is one TU32 TimeOut, the same layout as
	/// SetReferencePulseTimeout_Request.
	/// </summary>
	[ResponseAttribute]
	public class GetReferencePulseTimeout_Response : DeviceResponse<GetReferencePulseTimeout_Response>
	{
		public const Byte Id = 46;
		private TU32 timeOut;
		
		public GetReferencePulseTimeout_Response()
		{
			// Init Property Members
			timeOut = new TU32();
		}

		public GetReferencePulseTimeout_Response(TU32 timeOut) 
		{
			// Init Property Members
			this.timeOut = timeOut;
		}

		public TU32 TimeOut
		{
			get { return timeOut; }
			set { this.timeOut = value; }
		}
		[DefaultValueAttribute(false)] 
		public override bool IsInternal
		{
			get {
				return false;
			}
		}
		
		public override Byte Func_Id { get { return Id; } }
		public override String Func_Name { get { return "GetReferencePulseTimeout"; } }
		public override Byte Func_InterfaceId { get { return 21; } }
		public override TU16 DefaultTimeOut { get { return 0; } }

		/// <summary>
		/// Writes the single TU32.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try 
			{
				// Write Property Members
				timeOut.ToBinaryStream(writer);
			}
			catch (Exception e0)
			{
				throw;
			}
		}
		/// <summary>
		/// Reads the single TU32 back into timeOut.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, Int32 count)
		{
			try 
			{
				// Read Property Members
				Brimeto.Types.Globals.UnPack<TU32>(reader, out timeOut);
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception e0)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
#endregion

#region Device Functions (Devi) - AllSamplesFine (Dev: 21 Func: 47) INTERNAL: False
	/// <summary>
	/// Request for function 47, carrying three TU32 values: StartSample, StopSample and
	/// AverageShots.
	/// </summary>
	[RequestAttribute]
	public class AllSamplesFine_Request : DeviceRequest<AllSamplesFine_Request>
	{
		/// <summary>
		/// All three values start as default TU32 instances.
		/// </summary>
		public AllSamplesFine_Request()
		{
			// Init Property Members
			startSample = new TU32();
			stopSample = new TU32();
			averageShots = new TU32();
		}

		public AllSamplesFine_Request(TU32 startSample, TU32 stopSample, TU32 averageShots) 
		{
			// Init Property Members
			this.startSample = startSample;
			this.stopSample = stopSample;
			this.averageShots = averageShots;
		}

		new public const Byte Id = 47;
		private TU32 startSample;
		private TU32 stopSample;
		private TU32 averageShots;

		public TU32 StartSample
		{
			get { return startSample; }
			set { this.startSample = value; }
		}

		public TU32 StopSample
		{
			get { return stopSample; }
			set { this.stopSample = value; }
		}

		public TU32 AverageShots
		{
			get { return averageShots; }
			set { this.averageShots = value; }
		}
		[DefaultValueAttribute(false)] 
		public override bool IsInternal
		{
			get {
				return false;
			}
		}
		
		public override Byte Func_Id { get { return Id; } }
		public override String Func_Name { get { return "AllSamplesFine"; } }
		public override Byte Func_InterfaceId { get { return 21; } }
		public override TU16 DefaultTimeOut { get { return 0; } }

		/// <summary>
		/// The wire order is startSample, stopSample, averageShots, and no check that the start
		/// does not exceed the stop is made here.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try 
			{
				// Write Property Members
				startSample.ToBinaryStream(writer);
				stopSample.ToBinaryStream(writer);
				averageShots.ToBinaryStream(writer);
			}
			catch (Exception e0)
			{
				throw;
			}
		}
		/// <summary>
		/// Reads the three values in the order they were written, and count is not used.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, Int32 count)
		{
			try 
			{
				// Read Property Members
				Brimeto.Types.Globals.UnPack<TU32>(reader, out startSample);
				Brimeto.Types.Globals.UnPack<TU32>(reader, out stopSample);
				Brimeto.Types.Globals.UnPack<TU32>(reader, out averageShots);
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception e0)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
#endregion

#region Device Functions (Devi) - AllSamplesFine (Dev: 21 Func: 47) INTERNAL: False
	/// <summary>
	/// Response for function 47 with no fields, so it carries no data back.
	/// </summary>
	[ResponseAttribute]
	public class AllSamplesFine_Response : DeviceResponse<AllSamplesFine_Response>
	{
		public const Byte Id = 47;
		
		public AllSamplesFine_Response()
		{
		}

		
		[DefaultValueAttribute(false)] 
		public override bool IsInternal
		{
			get {
				return false;
			}
		}
		
		public override Byte Func_Id { get { return Id; } }
		public override String Func_Name { get { return "AllSamplesFine"; } }
		public override Byte Func_InterfaceId { get { return 21; } }
		public override TU16 DefaultTimeOut { get { return 0; } }

		public override void ToBinaryStream(BinaryWriter writer)
		{
			try 
			{
			}
			catch (Exception e0)
			{
				throw;
			}
		}
		/// <summary>
		/// Completes without reading anything.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, Int32 count)
		{
			try 
			{
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception e0)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
#endregion

#region Device Functions (Devi) - SetLaserTrigDelay (Dev: 21 Func: 48) INTERNAL: False
	/// <summary>
	/// Request for function 48, whose only field is a LaserTrigDelay enum value.
	/// </summary>
	[RequestAttribute]
	public class SetLaserTrigDelay_Request : DeviceRequest<SetLaserTrigDelay_Request>
	{
		/// <summary>
		/// Defaults to LaserTrigDelay.Delay0Ps.
		/// </summary>
		public SetLaserTrigDelay_Request()
		{
			// Init Property Members
			delay = LaserTrigDelay.Delay0Ps;
		}

		public SetLaserTrigDelay_Request(LaserTrigDelay delay) 
		{
			// Init Property Members
			this.delay = delay;
		}

		new public const Byte Id = 48;
		private LaserTrigDelay delay;

		public LaserTrigDelay Delay
		{
			get { return delay; }
			set { this.delay = value; }
		}
		[DefaultValueAttribute(false)] 
		public override bool IsInternal
		{
			get {
				return false;
			}
		}
		
		public override Byte Func_Id { get { return Id; } }
		public override String Func_Name { get { return "SetLaserTrigDelay"; } }
		public override Byte Func_InterfaceId { get { return 21; } }
		public override TU16 DefaultTimeOut { get { return 0; } }

		/// <summary>
		/// Uses the same enum helper as GetSaraTable_Request, so the note there on encoded width
		/// applies to this field as well.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try 
			{
				// Write Property Members
				CalrivoSerializeRoot.WriteEnum<LaserTrigDelay>(delay, writer);
			}
			catch (Exception e0)
			{
				throw;
			}
		}
		/// <summary>
		/// ReadEnum's result is cast to LaserTrigDelay without a check for a named member, and the
		/// request is marked Complete after this single read.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, Int32 count)
		{
			try 
			{
				// Read Property Members
				delay = (LaserTrigDelay)CalrivoSerializeRoot.ReadEnum<LaserTrigDelay>(reader);
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception e0)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
#endregion

}
