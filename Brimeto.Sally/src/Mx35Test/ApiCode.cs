/*
 * Defines request and response message classes for one device interface, each holding typed fields
 * and converting them to and from a binary stream. Every class overrides Func_Id, Func_Name and
 * Func_InterfaceId. Func_Id always repeats the class's Id constant, and every class here reports
 * interface id 47 and a DefaultTimeOut of 0. ToBinaryStream writes the fields to a BinaryWriter in
 * declaration order by calling each field's own ToBinaryStream. ParseBinaryStream reads them back
 * in that same order through Globals.UnPack, so the two methods of a class must list the fields
 * identically. ParseBinaryStream sets Parsed to Complete only after every field is read, and sets
 * it to Failed before rethrowing any exception.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core;

namespace Brimeto.Sally.Mx35Test
{
	#region TypeList

	/// <summary>
	/// Response with Id 4 carrying four TBool fields. They go onto the stream in b3, b2, b1, b0
	/// order, which is also their declaration order.
	/// </summary>
	[Response]
	public class OneWireReadSwitch_Response : DeviceResponse<OneWireReadSwitch_Response>
	{
		#region Constructors

		/// <summary>
		/// Id holds the same value Func_Id returns; keep the two equal when changing either one.
		/// </summary>
		public const byte Id = 4;

		/// <summary>
		/// The b3 to b0 prefixes match the wire order: b3PiobOutputLatchState is written and read
		/// first, and b0PioaPinState is written and read last.
		/// </summary>
		private TBool b3PiobOutputLatchState;
		private TBool b2PiobPinState;
		private TBool b1PioaOutputLatchState;
		private TBool b0PioaPinState;

		/// <summary>
		/// Gives every field a fresh TBool, so none of the four fields is null before a parse or a
		/// property set.
		/// </summary>
		public OneWireReadSwitch_Response()
		{
			b3PiobOutputLatchState = new TBool();
			b2PiobPinState = new TBool();
			b1PioaOutputLatchState = new TBool();
			b0PioaPinState = new TBool();
		}

		/// <summary>
		/// Stores the four references as given, with no copy and no null check, so the caller's
		/// objects become this response's fields.
		/// </summary>
		public OneWireReadSwitch_Response(TBool b3PiobOutputLatchState, TBool b2PiobPinState, TBool b1PioaOutputLatchState, TBool b0PioaPinState)
		{
			this.b3PiobOutputLatchState = b3PiobOutputLatchState;
			this.b2PiobPinState = b2PiobPinState;
			this.b1PioaOutputLatchState = b1PioaOutputLatchState;
			this.b0PioaPinState = b0PioaPinState;

		}
		/// <summary>
		/// ParseBinaryStream reassigns the backing field through an out argument rather than
		/// updating the object it held. A TBool obtained from this getter before parsing therefore
		/// does not reflect the parsed value.
		/// </summary>
		public TBool B3PiobOutputLatchState
		{
			get { return b3PiobOutputLatchState; }
			set { b3PiobOutputLatchState = value; }
		}

		public TBool B2PiobPinState
		{
			get { return b2PiobPinState; }
			set { b2PiobPinState = value; }
		}

		public TBool B1PioaOutputLatchState
		{
			get { return b1PioaOutputLatchState; }
			set { b1PioaOutputLatchState = value; }
		}

		public TBool B0PioaPinState
		{
			get { return b0PioaPinState; }
			set { b0PioaPinState = value; }
		}


	#endregion

		#region Properties

		/// <summary>
		/// The DefaultValue attribute only annotates the property for component-model tooling; the
		/// getter returns false whatever the attribute says.
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal { get { return false; } }

		public override byte Func_Id { get { return 4; } }
		public override string Func_Name { get { return @"OneWireReadSwitch"; } } 
		/// <summary>
		/// Every class in this file returns 47 here, so only Func_Id and Func_Name tell the message
		/// kinds apart. A request and a response with the same Id also share both of these.
		/// </summary>
		public override byte Func_InterfaceId { get { return (byte)47; } }
		//formal definition
		public override TU16 DefaultTimeOut { get {return (TU16)0;}}

		#endregion Properties

		#region ToBinaryStream()

		/// <summary>
		/// Delegates to each field's own ToBinaryStream, so the byte layout comes from the field
		/// types. The catch rethrows the original exception with its stack trace and adds no
		/// handling.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				b3PiobOutputLatchState.ToBinaryStream(writer); 	
				b2PiobPinState.ToBinaryStream(writer); 	
				b1PioaOutputLatchState.ToBinaryStream(writer); 	
				b0PioaPinState.ToBinaryStream(writer); 	

			}
			catch (Exception ex)
			{
				throw;
			}
		}

		#endregion ToBinaryStream()

		#region UnpackBinaryStream()

		/// <summary>
		/// Reads the four flags in the same b3 to b0 order that ToBinaryStream writes them,
		/// starting at the reader's current position.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				Globals.UnPack(reader, out b3PiobOutputLatchState );
				Globals.UnPack(reader, out b2PiobPinState );
				Globals.UnPack(reader, out b1PioaOutputLatchState );
				Globals.UnPack(reader, out b0PioaPinState );
			// Reached only when all four UnPack calls return, so Complete means every field now
			// holds a value read from the stream.
			Parsed = ParsedStatus.Complete;
			}
			catch (Exception ex)
			{
				// If a read throws partway, fields unpacked by earlier calls keep their new values
				// and the later ones keep their old ones. Failed marks that the fields may be a
				// mix, and the exception then propagates to the caller.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}

		#endregion UnpackBinaryStream()


		#region ToString()

		#endregion ToString()

	}

	#endregion
	#region TypeList

	/// <summary>
	/// Request with Id 5 whose payload is owId followed by b1Piob and b0Pioa.
	/// OneWireWriteSwitch_Response shares its Id and Func_Name but carries no fields.
	/// </summary>
	[Request]
	public class OneWireWriteSwitch_Request : DeviceRequest<OneWireWriteSwitch_Request>
	{
		#region Constructors

		public const byte Id = 5;

		private OneWireId owId;
		private TBool b1Piob;
		private TBool b0Pioa;

		public OneWireWriteSwitch_Request()
		{
			// Fresh default objects mean a request built this way serializes whatever defaults
			// OneWireId and TBool hold until the properties are set.
			owId = new OneWireId();
			b1Piob = new TBool();
			b0Pioa = new TBool();
		}

		/// <summary>
		/// Keeps the caller's references. Any later change to those objects, made through other
		/// references, also changes what this request serializes.
		/// </summary>
		public OneWireWriteSwitch_Request(OneWireId owId, TBool b1Piob, TBool b0Pioa)
		{
			this.owId = owId;
			this.b1Piob = b1Piob;
			this.b0Pioa = b0Pioa;

		}
		public OneWireId OwId
		{
			get { return owId; }
			set { owId = value; }
		}

		public TBool B1Piob
		{
			get { return b1Piob; }
			set { b1Piob = value; }
		}

		public TBool B0Pioa
		{
			get { return b0Pioa; }
			set { b0Pioa = value; }
		}


	#endregion

		#region Properties

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal { get { return false; } }

		public override byte Func_Id { get { return 5; } }
		public override string Func_Name { get { return @"OneWireWriteSwitch"; } } 
		public override byte Func_InterfaceId { get { return (byte)47; } }
		//formal definition
		public override TU16 DefaultTimeOut { get {return (TU16)0;}}

		#endregion Properties

		#region ToBinaryStream()

		/// <summary>
		/// Writes owId, then b1Piob, then b0Pioa. ParseBinaryStream below expects exactly this
		/// order, so reordering one method without the other misreads every field after the first
		/// mismatch.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				owId.ToBinaryStream(writer); 	
				b1Piob.ToBinaryStream(writer); 	
				b0Pioa.ToBinaryStream(writer); 	

			}
			catch (Exception ex)
			{
				throw;
			}
		}

		#endregion ToBinaryStream()

		#region UnpackBinaryStream()

		/// <summary>
		/// Mirrors ToBinaryStream field for field. Bytes produced by ToBinaryStream parse back into
		/// equivalent fields as long as each field type's UnPack reads what its ToBinaryStream
		/// writes.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				Globals.UnPack(reader, out owId );
				Globals.UnPack(reader, out b1Piob );
				Globals.UnPack(reader, out b0Pioa );
			Parsed = ParsedStatus.Complete;
			}
			catch (Exception ex)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}

		#endregion UnpackBinaryStream()


		#region ToString()

		#endregion ToString()

	}

	#endregion
	#region TypeList

	/// <summary>
	/// Response for Id 5 that declares no fields, so its payload is empty in both directions.
	/// </summary>
	[Response]
	public class OneWireWriteSwitch_Response : DeviceResponse<OneWireWriteSwitch_Response>
	{
		#region Constructors

		public const byte Id = 5;


		public OneWireWriteSwitch_Response()
		{
		}

	#endregion

		#region Properties

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal { get { return false; } }

		public override byte Func_Id { get { return 5; } }
		public override string Func_Name { get { return @"OneWireWriteSwitch"; } } 
		public override byte Func_InterfaceId { get { return (byte)47; } }
		//formal definition
		public override TU16 DefaultTimeOut { get {return (TU16)0;}}

		#endregion Properties

		#region ToBinaryStream()

		/// <summary>
		/// The try block is empty, so nothing is written to the writer and the catch cannot run.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{

			}
			catch (Exception ex)
			{
				throw;
			}
		}

		#endregion ToBinaryStream()

		#region UnpackBinaryStream()

		/// <summary>
		/// Marks Complete without reading, so the reader's position is unchanged after parsing.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
			Parsed = ParsedStatus.Complete;
			}
			catch (Exception ex)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}

		#endregion UnpackBinaryStream()


		#region ToString()

		#endregion ToString()

	}

	#endregion
	#region TypeList

	/// <summary>
	/// Request with Id 6 whose only payload is owId. The response with the same Id returns an
	/// OneWireGenericDataV2 in its Data property.
	/// </summary>
	[Request]
	public class OneWireReadGenericDataV2_Request : DeviceRequest<OneWireReadGenericDataV2_Request>
	{
		#region Constructors

		public const byte Id = 6;

		private OneWireId owId;

		public OneWireReadGenericDataV2_Request()
		{
			owId = new OneWireId();
		}

		/// <summary>
		/// Stores the given OneWireId reference directly; the request serializes that object's
		/// state at the time ToBinaryStream runs, not at construction.
		/// </summary>
		public OneWireReadGenericDataV2_Request(OneWireId owId)
		{
			this.owId = owId;

		}
		public OneWireId OwId
		{
			get { return owId; }
			set { owId = value; }
		}


	#endregion

		#region Properties

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal { get { return false; } }

		public override byte Func_Id { get { return 6; } }
		public override string Func_Name { get { return @"OneWireReadGenericDataV2"; } } 
		public override byte Func_InterfaceId { get { return (byte)47; } }
		//formal definition
		public override TU16 DefaultTimeOut { get {return (TU16)0;}}

		#endregion Properties

		#region ToBinaryStream()

		/// <summary>
		/// The request body is just owId's own serialization, so its length depends entirely on
		/// OneWireId.ToBinaryStream.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				owId.ToBinaryStream(writer); 	

			}
			catch (Exception ex)
			{
				throw;
			}
		}

		#endregion ToBinaryStream()

		#region UnpackBinaryStream()

		/// <summary>
		/// Replaces owId with the value UnPack reads, then marks Complete; a throwing UnPack leaves
		/// Parsed as Failed.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				Globals.UnPack(reader, out owId );
			Parsed = ParsedStatus.Complete;
			}
			catch (Exception ex)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}

		#endregion UnpackBinaryStream()


		#region ToString()

		#endregion ToString()

	}

	#endregion
	#region TypeList

	/// <summary>
	/// Response with Id 6 holding a single OneWireGenericDataV2.
	/// </summary>
	[Response]
	public class OneWireReadGenericDataV2_Response : DeviceResponse<OneWireReadGenericDataV2_Response>
	{
		#region Constructors

		public const byte Id = 6;

		/// <summary>
		/// Holds the whole payload. Both serialization methods delegate to it in one call, so the
		/// wire format is whatever OneWireGenericDataV2 and its UnPack overload define.
		/// </summary>
		private OneWireGenericDataV2 data;

		public OneWireReadGenericDataV2_Response()
		{
			data = new OneWireGenericDataV2();
		}

		public OneWireReadGenericDataV2_Response(OneWireGenericDataV2 data)
		{
			this.data = data;

		}
		public OneWireGenericDataV2 Data
		{
			get { return data; }
			set { data = value; }
		}


	#endregion

		#region Properties

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal { get { return false; } }

		public override byte Func_Id { get { return 6; } }
		public override string Func_Name { get { return @"OneWireReadGenericDataV2"; } } 
		public override byte Func_InterfaceId { get { return (byte)47; } }
		//formal definition
		public override TU16 DefaultTimeOut { get {return (TU16)0;}}

		#endregion Properties

		#region ToBinaryStream()

		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				data.ToBinaryStream(writer); 	

			}
			catch (Exception ex)
			{
				throw;
			}
		}

		#endregion ToBinaryStream()

		#region UnpackBinaryStream()

		/// <summary>
		/// One UnPack call fills data, so Complete here means that single call returned without
		/// throwing.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				Globals.UnPack(reader, out data );
			Parsed = ParsedStatus.Complete;
			}
			catch (Exception ex)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}

		#endregion UnpackBinaryStream()


		#region ToString()

		#endregion ToString()

	}

	#endregion
	#region TypeList

	/// <summary>
	/// Request with Id 8 carrying tu8Value, tu16Value and tu32Value in that order.
	/// StreamTestUnsignedTypes_Response declares the same three field types in the same order, so
	/// the two classes share one body layout.
	/// </summary>
	[Request]
	public class StreamTestUnsignedTypes_Request : DeviceRequest<StreamTestUnsignedTypes_Request>
	{
		#region Constructors

		/// <summary>
		/// Shared with StreamTestUnsignedTypes_Response, which returns the same Func_Id and
		/// Func_Name.
		/// </summary>
		public const byte Id = 8;

		private TU8 tu8Value;
		private TU16 tu16Value;
		private TU32 tu32Value;

		public StreamTestUnsignedTypes_Request()
		{
			tu8Value = new TU8();
			tu16Value = new TU16();
			tu32Value = new TU32();
		}

		/// <summary>
		/// Takes the three values by reference and does not validate them; ranges are whatever the
		/// TU8, TU16 and TU32 types allow.
		/// </summary>
		public StreamTestUnsignedTypes_Request(TU8 tu8Value, TU16 tu16Value, TU32 tu32Value)
		{
			this.tu8Value = tu8Value;
			this.tu16Value = tu16Value;
			this.tu32Value = tu32Value;

		}
		public TU8 Tu8Value
		{
			get { return tu8Value; }
			set { tu8Value = value; }
		}

		public TU16 Tu16Value
		{
			get { return tu16Value; }
			set { tu16Value = value; }
		}

		public TU32 Tu32Value
		{
			get { return tu32Value; }
			set { tu32Value = value; }
		}


	#endregion

		#region Properties

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal { get { return false; } }

		public override byte Func_Id { get { return 8; } }
		public override string Func_Name { get { return @"StreamTestUnsignedTypes"; } } 
		public override byte Func_InterfaceId { get { return (byte)47; } }
		//formal definition
		public override TU16 DefaultTimeOut { get {return (TU16)0;}}

		#endregion Properties

		#region ToBinaryStream()

		/// <summary>
		/// For new StreamTestUnsignedTypes_Request(a, b, c), the stream receives a's bytes, then
		/// b's, then c's. This method writes no separator or length of its own between them.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				tu8Value.ToBinaryStream(writer); 	
				tu16Value.ToBinaryStream(writer); 	
				tu32Value.ToBinaryStream(writer); 	

			}
			catch (Exception ex)
			{
				throw;
			}
		}

		#endregion ToBinaryStream()

		#region UnpackBinaryStream()

		/// <summary>
		/// Reads the three values in the order ToBinaryStream writes them; a short stream fails
		/// inside UnPack, and Parsed is then set to Failed.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				Globals.UnPack(reader, out tu8Value );
				Globals.UnPack(reader, out tu16Value );
				Globals.UnPack(reader, out tu32Value );
			Parsed = ParsedStatus.Complete;
			}
			catch (Exception ex)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}

		#endregion UnpackBinaryStream()


		#region ToString()

		#endregion ToString()

	}

	#endregion
	#region TypeList

	/// <summary>
	/// Response with Id 8 whose fields and order match the request exactly.
	/// </summary>
	[Response]
	public class StreamTestUnsignedTypes_Response : DeviceResponse<StreamTestUnsignedTypes_Response>
	{
		#region Constructors

		public const byte Id = 8;

		private TU8 tu8Value;
		private TU16 tu16Value;
		private TU32 tu32Value;

		public StreamTestUnsignedTypes_Response()
		{
			tu8Value = new TU8();
			tu16Value = new TU16();
			tu32Value = new TU32();
		}

		public StreamTestUnsignedTypes_Response(TU8 tu8Value, TU16 tu16Value, TU32 tu32Value)
		{
			this.tu8Value = tu8Value;
			this.tu16Value = tu16Value;
			this.tu32Value = tu32Value;

		}
		public TU8 Tu8Value
		{
			get { return tu8Value; }
			set { tu8Value = value; }
		}

		public TU16 Tu16Value
		{
			get { return tu16Value; }
			set { tu16Value = value; }
		}

		public TU32 Tu32Value
		{
			get { return tu32Value; }
			set { tu32Value = value; }
		}


	#endregion

		#region Properties

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal { get { return false; } }

		public override byte Func_Id { get { return 8; } }
		public override string Func_Name { get { return @"StreamTestUnsignedTypes"; } } 
		public override byte Func_InterfaceId { get { return (byte)47; } }
		//formal definition
		public override TU16 DefaultTimeOut { get {return (TU16)0;}}

		#endregion Properties

		#region ToBinaryStream()

		/// <summary>
		/// Writes the same sequence as the request's ToBinaryStream, so sending the three received
		/// values back produces an identical body.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				tu8Value.ToBinaryStream(writer); 	
				tu16Value.ToBinaryStream(writer); 	
				tu32Value.ToBinaryStream(writer); 	

			}
			catch (Exception ex)
			{
				throw;
			}
		}

		#endregion ToBinaryStream()

		#region UnpackBinaryStream()

		/// <summary>
		/// Same read order as StreamTestUnsignedTypes_Request.ParseBinaryStream. A body written by
		/// either class parses with either class, as long as each UnPack overload reads what its
		/// type writes.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				Globals.UnPack(reader, out tu8Value );
				Globals.UnPack(reader, out tu16Value );
				Globals.UnPack(reader, out tu32Value );
			Parsed = ParsedStatus.Complete;
			}
			catch (Exception ex)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}

		#endregion UnpackBinaryStream()


		#region ToString()

		#endregion ToString()

	}

	#endregion
	#region TypeList

	/// <summary>
	/// Request with Id 9 carrying ts8Value, ts16Value and ts32Value in that order. It follows the
	/// same pattern as the unsigned request, with the TS types in place of the TU types.
	/// </summary>
	[Request]
	public class StreamTestSignedTypes_Request : DeviceRequest<StreamTestSignedTypes_Request>
	{
		#region Constructors

		public const byte Id = 9;

		private TS8 ts8Value;
		private TS16 ts16Value;
		private TS32 ts32Value;

		public StreamTestSignedTypes_Request()
		{
			ts8Value = new TS8();
			ts16Value = new TS16();
			ts32Value = new TS32();
		}

		/// <summary>
		/// Stores the three signed values as given; nothing here checks their sign or range.
		/// </summary>
		public StreamTestSignedTypes_Request(TS8 ts8Value, TS16 ts16Value, TS32 ts32Value)
		{
			this.ts8Value = ts8Value;
			this.ts16Value = ts16Value;
			this.ts32Value = ts32Value;

		}
		public TS8 Ts8Value
		{
			get { return ts8Value; }
			set { ts8Value = value; }
		}

		public TS16 Ts16Value
		{
			get { return ts16Value; }
			set { ts16Value = value; }
		}

		public TS32 Ts32Value
		{
			get { return ts32Value; }
			set { ts32Value = value; }
		}


	#endregion

		#region Properties

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal { get { return false; } }

		public override byte Func_Id { get { return 9; } }
		public override string Func_Name { get { return @"StreamTestSignedTypes"; } } 
		public override byte Func_InterfaceId { get { return (byte)47; } }
		//formal definition
		public override TU16 DefaultTimeOut { get {return (TU16)0;}}

		#endregion Properties

		#region ToBinaryStream()

		/// <summary>
		/// Writes ts8Value, then ts16Value, then ts32Value, each through its own ToBinaryStream.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				ts8Value.ToBinaryStream(writer); 	
				ts16Value.ToBinaryStream(writer); 	
				ts32Value.ToBinaryStream(writer); 	

			}
			catch (Exception ex)
			{
				throw;
			}
		}

		#endregion ToBinaryStream()

		#region UnpackBinaryStream()

		/// <summary>
		/// Reads back in the order written. Fields read before a failing UnPack keep their new
		/// values when the exception propagates.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				Globals.UnPack(reader, out ts8Value );
				Globals.UnPack(reader, out ts16Value );
				Globals.UnPack(reader, out ts32Value );
			Parsed = ParsedStatus.Complete;
			}
			catch (Exception ex)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}

		#endregion UnpackBinaryStream()


		#region ToString()

		#endregion ToString()

	}

	#endregion
	#region TypeList

	/// <summary>
	/// Response with Id 9 mirroring the signed request's fields and order, so its body layout is
	/// the same.
	/// </summary>
	[Response]
	public class StreamTestSignedTypes_Response : DeviceResponse<StreamTestSignedTypes_Response>
	{
		#region Constructors

		public const byte Id = 9;

		private TS8 ts8Value;
		private TS16 ts16Value;
		private TS32 ts32Value;

		public StreamTestSignedTypes_Response()
		{
			ts8Value = new TS8();
			ts16Value = new TS16();
			ts32Value = new TS32();
		}

		public StreamTestSignedTypes_Response(TS8 ts8Value, TS16 ts16Value, TS32 ts32Value)
		{
			this.ts8Value = ts8Value;
			this.ts16Value = ts16Value;
			this.ts32Value = ts32Value;

		}
		public TS8 Ts8Value
		{
			get { return ts8Value; }
			set { ts8Value = value; }
		}

		public TS16 Ts16Value
		{
			get { return ts16Value; }
			set { ts16Value = value; }
		}

		public TS32 Ts32Value
		{
			get { return ts32Value; }
			set { ts32Value = value; }
		}


	#endregion

		#region Properties

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal { get { return false; } }

		public override byte Func_Id { get { return 9; } }
		public override string Func_Name { get { return @"StreamTestSignedTypes"; } } 
		public override byte Func_InterfaceId { get { return (byte)47; } }
		//formal definition
		public override TU16 DefaultTimeOut { get {return (TU16)0;}}

		#endregion Properties

		#region ToBinaryStream()

		/// <summary>
		/// Same write order as StreamTestSignedTypes_Request, so the two bodies are identical for
		/// equal field values.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				ts8Value.ToBinaryStream(writer); 	
				ts16Value.ToBinaryStream(writer); 	
				ts32Value.ToBinaryStream(writer); 	

			}
			catch (Exception ex)
			{
				throw;
			}
		}

		#endregion ToBinaryStream()

		#region UnpackBinaryStream()

		/// <summary>
		/// Complete is set only after all three signed values are read.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				Globals.UnPack(reader, out ts8Value );
				Globals.UnPack(reader, out ts16Value );
				Globals.UnPack(reader, out ts32Value );
			Parsed = ParsedStatus.Complete;
			}
			catch (Exception ex)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}

		#endregion UnpackBinaryStream()


		#region ToString()

		#endregion ToString()

	}

	#endregion
	#region TypeList

	/// <summary>
	/// Request with Id 10 whose single field is a TStringA.
	/// </summary>
	[Request]
	public class StreamTestTStringA_Request : DeviceRequest<StreamTestTStringA_Request>
	{
		#region Constructors

		public const byte Id = 10;

		private TStringA stringValue;

		public StreamTestTStringA_Request()
		{
			stringValue = new TStringA();
		}

		public StreamTestTStringA_Request(TStringA stringValue)
		{
			this.stringValue = stringValue;

		}
		public TStringA StringValue
		{
			get { return stringValue; }
			set { stringValue = value; }
		}


	#endregion

		#region Properties

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal { get { return false; } }

		public override byte Func_Id { get { return 10; } }
		public override string Func_Name { get { return @"StreamTestTStringA"; } } 
		public override byte Func_InterfaceId { get { return (byte)47; } }
		//formal definition
		public override TU16 DefaultTimeOut { get {return (TU16)0;}}

		#endregion Properties

		#region ToBinaryStream()

		/// <summary>
		/// How the string is encoded, including any length or terminator, comes entirely from
		/// TStringA.ToBinaryStream; this method adds nothing around it.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				stringValue.ToBinaryStream(writer); 	

			}
			catch (Exception ex)
			{
				throw;
			}
		}

		#endregion ToBinaryStream()

		#region UnpackBinaryStream()

		/// <summary>
		/// How many bytes are consumed depends on how the TStringA overload of UnPack finds the end
		/// of the string.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				Globals.UnPack(reader, out stringValue );
			Parsed = ParsedStatus.Complete;
			}
			catch (Exception ex)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}

		#endregion UnpackBinaryStream()


		#region ToString()

		#endregion ToString()

	}

	#endregion
	#region TypeList

	/// <summary>
	/// Response with Id 10 holding one TStringA, laid out the same way as the request body.
	/// </summary>
	[Response]
	public class StreamTestTStringA_Response : DeviceResponse<StreamTestTStringA_Response>
	{
		#region Constructors

		public const byte Id = 10;

		private TStringA stringValue;

		public StreamTestTStringA_Response()
		{
			stringValue = new TStringA();
		}

		public StreamTestTStringA_Response(TStringA stringValue)
		{
			this.stringValue = stringValue;

		}
		public TStringA StringValue
		{
			get { return stringValue; }
			set { stringValue = value; }
		}


	#endregion

		#region Properties

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal { get { return false; } }

		public override byte Func_Id { get { return 10; } }
		public override string Func_Name { get { return @"StreamTestTStringA"; } } 
		public override byte Func_InterfaceId { get { return (byte)47; } }
		//formal definition
		public override TU16 DefaultTimeOut { get {return (TU16)0;}}

		#endregion Properties

		#region ToBinaryStream()

		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// Same single-field write as the request, so an unchanged string produces the same
				// bytes in both directions.
				stringValue.ToBinaryStream(writer); 	

			}
			catch (Exception ex)
			{
				throw;
			}
		}

		#endregion ToBinaryStream()

		#region UnpackBinaryStream()

		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				Globals.UnPack(reader, out stringValue );
			Parsed = ParsedStatus.Complete;
			}
			catch (Exception ex)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}

		#endregion UnpackBinaryStream()


		#region ToString()

		#endregion ToString()

	}

	#endregion
	#region TypeList

	/// <summary>
	/// Request with Id 11 that has no fields: ToBinaryStream writes nothing and ParseBinaryStream
	/// reads nothing. The matching response returns processList.
	/// </summary>
	[Request]
	public class ReadStopList_Request : DeviceRequest<ReadStopList_Request>
	{
		#region Constructors

		public const byte Id = 11;


		public ReadStopList_Request()
		{
		}

	#endregion

		#region Properties

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal { get { return false; } }

		public override byte Func_Id { get { return 11; } }
		public override string Func_Name { get { return @"ReadStopList"; } } 
		public override byte Func_InterfaceId { get { return (byte)47; } }
		//formal definition
		public override TU16 DefaultTimeOut { get {return (TU16)0;}}

		#endregion Properties

		#region ToBinaryStream()

		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{

			}
			catch (Exception ex)
			{
				throw;
			}
		}

		#endregion ToBinaryStream()

		#region UnpackBinaryStream()

		/// <summary>
		/// Marks Complete without touching the reader, so an empty body is parsed successfully.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
			Parsed = ParsedStatus.Complete;
			}
			catch (Exception ex)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}

		#endregion UnpackBinaryStream()


		#region ToString()

		#endregion ToString()

	}

	#endregion
	#region TypeList

	/// <summary>
	/// Response with Id 11 carrying one list of ProcessInfo items.
	/// </summary>
	[Response]
	public class ReadStopList_Response : DeviceResponse<ReadStopList_Response>
	{
		#region Constructors

		public const byte Id = 11;

		/// <summary>
		/// Stored as TArray&lt;ProcessInfo&gt; for serialization, while the ProcessList property
		/// exposes it as ProcessInfo[]. The property compiles only because conversions exist
		/// between the two types in both directions.
		/// </summary>
		private TArray<ProcessInfo> processList;

		public ReadStopList_Response()
		{
			processList = new TArray<ProcessInfo>();
		}

		public ReadStopList_Response(TArray<ProcessInfo> processList)
		{
			this.processList = processList;

		}
		/// <summary>
		/// The getter and setter convert between the array and TArray&lt;ProcessInfo&gt; on each
		/// call. ToBinaryStream and ParseBinaryStream use the processList field directly.
		/// </summary>
		public ProcessInfo[] ProcessList
		{
			get { return processList; }
			set { processList = value; }
		}


	#endregion

		#region Properties

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal { get { return false; } }

		public override byte Func_Id { get { return 11; } }
		public override string Func_Name { get { return @"ReadStopList"; } } 
		public override byte Func_InterfaceId { get { return (byte)47; } }
		//formal definition
		public override TU16 DefaultTimeOut { get {return (TU16)0;}}

		#endregion Properties

		#region ToBinaryStream()

		/// <summary>
		/// Delegates to TArray's own ToBinaryStream, so the layout of the list is decided there
		/// rather than in this class.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				processList.ToBinaryStream(writer); 	

			}
			catch (Exception ex)
			{
				throw;
			}
		}

		#endregion ToBinaryStream()

		#region UnpackBinaryStream()

		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// Replaces processList with the list that UnPack builds from the reader; the old
				// list object is not updated.
				Globals.UnPack(reader, out processList );
			Parsed = ParsedStatus.Complete;
			}
			catch (Exception ex)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}

		#endregion UnpackBinaryStream()


		#region ToString()

		#endregion ToString()

	}

	#endregion
	#region TypeList

	/// <summary>
	/// Request with Id 12 carrying fiClass, functionId and processId, written and read in that
	/// order.
	/// </summary>
	[Request]
	public class RegFunction_Request : DeviceRequest<RegFunction_Request>
	{
		#region Constructors

		public const byte Id = 12;

		private TU8 fiClass;
		private TU8 functionId;
		private TU32 processId;

		public RegFunction_Request()
		{
			fiClass = new TU8();
			functionId = new TU8();
			processId = new TU32();
		}

		/// <summary>
		/// Stores the three references unchanged; functionId here is a payload field and is
		/// separate from this class's own Func_Id of 12.
		/// </summary>
		public RegFunction_Request(TU8 fiClass, TU8 functionId, TU32 processId)
		{
			this.fiClass = fiClass;
			this.functionId = functionId;
			this.processId = processId;

		}
		public TU8 FiClass
		{
			get { return fiClass; }
			set { fiClass = value; }
		}

		public TU8 FunctionId
		{
			get { return functionId; }
			set { functionId = value; }
		}

		public TU32 ProcessId
		{
			get { return processId; }
			set { processId = value; }
		}


	#endregion

		#region Properties

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal { get { return false; } }

		public override byte Func_Id { get { return 12; } }
		public override string Func_Name { get { return @"RegFunction"; } } 
		public override byte Func_InterfaceId { get { return (byte)47; } }
		//formal definition
		public override TU16 DefaultTimeOut { get {return (TU16)0;}}

		#endregion Properties

		#region ToBinaryStream()

		/// <summary>
		/// Writes fiClass, then functionId, then processId. Swapping the two TU8 fields would still
		/// parse without error but exchange their values, because the reader expects this order.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				fiClass.ToBinaryStream(writer); 	
				functionId.ToBinaryStream(writer); 	
				processId.ToBinaryStream(writer); 	

			}
			catch (Exception ex)
			{
				throw;
			}
		}

		#endregion ToBinaryStream()

		#region UnpackBinaryStream()

		/// <summary>
		/// Reads the fields in the order ToBinaryStream writes them, then sets Complete. On any
		/// exception Parsed becomes Failed and the exception is rethrown.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				Globals.UnPack(reader, out fiClass );
				Globals.UnPack(reader, out functionId );
				Globals.UnPack(reader, out processId );
			Parsed = ParsedStatus.Complete;
			}
			catch (Exception ex)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}

		#endregion UnpackBinaryStream()


		#region ToString()

		#endregion ToString()

	}

	#endregion
}
