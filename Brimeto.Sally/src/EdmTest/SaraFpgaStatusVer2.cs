/*
 * Bundles a status snapshot of thirty fields as a DeviceValueType: SPI loop and firmware version
 * registers, a status flag array, memory-register write state with the last written words, a
 * temperature, and two DAC groups with table sizes, mode, running flag and
 * temperature-compensation terms. ToBinaryStream and ParseBinaryStream walk the fields in one
 * fixed order, handing most members to their own ToBinaryStream or to Globals.UnPack. The three
 * fields written with WriteEnum go through CalrivoSerializeRoot instead. The binary layout is
 * defined purely by statement order, so adding, removing or moving a field means editing both
 * methods, the constructors, Equals and the field list together.
 */
using System;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.EdmTest
{
	[DataAttribute()]
	public class SaraFpgaStatusVer2 : DeviceValueType
	{
		#region Persistent Attributes
			/// <summary>
			/// Type_Id returns this same number as a literal; keep them equal.
			/// </summary>
			public const UInt16 TypeId = 5400; 
		#endregion

		#region Default Constructor

		/// <summary>
		/// Every member starts as a fresh instance, so Equals and ToBinaryStream can run on a
		/// default-built object without meeting null members.
		/// </summary>
		public SaraFpgaStatusVer2()
		{
			this.spiLoopRegOut = new TU32(); 
			this.fwVersion = new TU32(); 
			// Both array fields start as new TArray instances rather than null.
			this.statusFlags = new TArray<SaraStatusFlag>(); 
			this.memRegStartAddress = new TU32(); 
			// memRegDacSwitch takes the default value of RfeFpgaDac, whereas both DAC modes start
			// explicitly at RfeFpgaDacMode.Ac.
			this.memRegDacSwitch = default(RfeFpgaDac); 
			this.memRegWriteEnabled = new TBool(); 
			this.memRegNumberOfLastWrites = new TU32(); 
			this.lastWrittenData = new TArray<TU16>(); 
			this.rfeTemperature = new TS16(); 
			this.dac1TableSize = new TU32(); 
			this.dac1Mode = RfeFpgaDacMode.Ac; 
			this.dac1Running = new TBool(); 
			// dacTriggOffset sits inside the DAC 1 group here and in every other field list of
			// this class; DAC 2 has no counterpart.
			this.dacTriggOffset = new TU32(); 
			this.dac1FixStart = new TU32(); 
			this.dac1NumberOfTables = new TU32(); 
			this.dac1End = new TU32(); 
			this.dac1SingleTableIndex = new TU32(); 
			this.dac1AtnTemperatureCompK = new TS16(); 
			this.dac1AtnTemperatureCompM = new TS16(); 
			this.dac1AtnTemperatureComp = new TS16(); 
			this.dac2TableSize = new TU32(); 
			this.dac2Mode = RfeFpgaDacMode.Ac; 
			this.dac2Running = new TBool(); 
			this.dac2FixStart = new TU32(); 
			this.dac2NumberOfTables = new TU32(); 
			this.dac2End = new TU32(); 
			this.dac2SingleTableIndex = new TU32(); 
			this.dac2AtnTemperatureCompK = new TS16(); 
			this.dac2AtnTemperatureCompM = new TS16(); 
			this.dac2AtnTemperatureComp = new TS16(); 
		}
		#endregion 

		#region  Explicit Value Constructor
		/// <summary>
		/// Constructor using fields
		/// </summary>
		public SaraFpgaStatusVer2(TU32 spiLoopRegOut, TU32 fwVersion, TArray<SaraStatusFlag> statusFlags, TU32 memRegStartAddress, RfeFpgaDac memRegDacSwitch, TBool memRegWriteEnabled, TU32 memRegNumberOfLastWrites, TArray<TU16> lastWrittenData, TS16 rfeTemperature, TU32 dac1TableSize, RfeFpgaDacMode dac1Mode, TBool dac1Running, TU32 dacTriggOffset, TU32 dac1FixStart, TU32 dac1NumberOfTables, TU32 dac1End, TU32 dac1SingleTableIndex, TS16 dac1AtnTemperatureCompK, TS16 dac1AtnTemperatureCompM, TS16 dac1AtnTemperatureComp, TU32 dac2TableSize, RfeFpgaDacMode dac2Mode, TBool dac2Running, TU32 dac2FixStart, TU32 dac2NumberOfTables, TU32 dac2End, TU32 dac2SingleTableIndex, TS16 dac2AtnTemperatureCompK, TS16 dac2AtnTemperatureCompM, TS16 dac2AtnTemperatureComp)
		{

			// Parameters are stored as passed, with no null checks.
			this.spiLoopRegOut = spiLoopRegOut; 
			this.fwVersion = fwVersion; 
			this.statusFlags = statusFlags; 
			this.memRegStartAddress = memRegStartAddress; 
			this.memRegDacSwitch = memRegDacSwitch; 
			this.memRegWriteEnabled = memRegWriteEnabled; 
			this.memRegNumberOfLastWrites = memRegNumberOfLastWrites; 
			this.lastWrittenData = lastWrittenData; 
			this.rfeTemperature = rfeTemperature; 
			this.dac1TableSize = dac1TableSize; 
			this.dac1Mode = dac1Mode; 
			this.dac1Running = dac1Running; 
			this.dacTriggOffset = dacTriggOffset; 
			this.dac1FixStart = dac1FixStart; 
			this.dac1NumberOfTables = dac1NumberOfTables; 
			this.dac1End = dac1End; 
			this.dac1SingleTableIndex = dac1SingleTableIndex; 
			this.dac1AtnTemperatureCompK = dac1AtnTemperatureCompK; 
			this.dac1AtnTemperatureCompM = dac1AtnTemperatureCompM; 
			this.dac1AtnTemperatureComp = dac1AtnTemperatureComp; 
			this.dac2TableSize = dac2TableSize; 
			this.dac2Mode = dac2Mode; 
			this.dac2Running = dac2Running; 
			this.dac2FixStart = dac2FixStart; 
			this.dac2NumberOfTables = dac2NumberOfTables; 
			this.dac2End = dac2End; 
			this.dac2SingleTableIndex = dac2SingleTableIndex; 
			this.dac2AtnTemperatureCompK = dac2AtnTemperatureCompK; 
			this.dac2AtnTemperatureCompM = dac2AtnTemperatureCompM; 
			this.dac2AtnTemperatureComp = dac2AtnTemperatureComp; 
		}
		#endregion 

	#region 		public  properties 

		public TU32 SpiLoopRegOut
		{
			get 
			{
				return spiLoopRegOut;
			}
			set
			{
				this.spiLoopRegOut = value;
			}
		}

		public TU32 FwVersion
		{
			get 
			{
				return fwVersion;
			}
			set
			{
				this.fwVersion = value;
			}
		}

		public SaraStatusFlag[] StatusFlags
		{
			get 
			{
				// The getter and setter convert through TArray's cast operators, so callers see a
				// plain SaraStatusFlag array while the field stays a TArray.
				return (SaraStatusFlag[])this.statusFlags;
			}
			set
			{
				this.statusFlags = (TArray<SaraStatusFlag>)value;
			}
		}

		public TU32 MemRegStartAddress
		{
			get 
			{
				return memRegStartAddress;
			}
			set
			{
				this.memRegStartAddress = value;
			}
		}

		public RfeFpgaDac MemRegDacSwitch
		{
			get 
			{
				return memRegDacSwitch;
			}
			set
			{
				this.memRegDacSwitch = value;
			}
		}

		public TBool MemRegWriteEnabled
		{
			get 
			{
				return memRegWriteEnabled;
			}
			set
			{
				this.memRegWriteEnabled = value;
			}
		}

		public TU32 MemRegNumberOfLastWrites
		{
			get 
			{
				return memRegNumberOfLastWrites;
			}
			set
			{
				this.memRegNumberOfLastWrites = value;
			}
		}

		public TU16[] LastWrittenData
		{
			get 
			{
				// Same conversion as StatusFlags, here between TArray<TU16> and TU16[].
				return (TU16[])this.lastWrittenData;
			}
			set
			{
				this.lastWrittenData = (TArray<TU16>)value;
			}
		}

		public TS16 RfeTemperature
		{
			get 
			{
				return rfeTemperature;
			}
			set
			{
				this.rfeTemperature = value;
			}
		}

		public TU32 Dac1TableSize
		{
			get 
			{
				return dac1TableSize;
			}
			set
			{
				this.dac1TableSize = value;
			}
		}

		public RfeFpgaDacMode Dac1Mode
		{
			get 
			{
				return dac1Mode;
			}
			set
			{
				this.dac1Mode = value;
			}
		}

		public TBool Dac1Running
		{
			get 
			{
				return dac1Running;
			}
			set
			{
				this.dac1Running = value;
			}
		}

		public TU32 DacTriggOffset
		{
			get 
			{
				return dacTriggOffset;
			}
			set
			{
				this.dacTriggOffset = value;
			}
		}

		public TU32 Dac1FixStart
		{
			get 
			{
				return dac1FixStart;
			}
			set
			{
				this.dac1FixStart = value;
			}
		}

		public TU32 Dac1NumberOfTables
		{
			get 
			{
				return dac1NumberOfTables;
			}
			set
			{
				this.dac1NumberOfTables = value;
			}
		}

		public TU32 Dac1End
		{
			get 
			{
				return dac1End;
			}
			set
			{
				this.dac1End = value;
			}
		}

		public TU32 Dac1SingleTableIndex
		{
			get 
			{
				return dac1SingleTableIndex;
			}
			set
			{
				this.dac1SingleTableIndex = value;
			}
		}

		public TS16 Dac1AtnTemperatureCompK
		{
			get 
			{
				return dac1AtnTemperatureCompK;
			}
			set
			{
				this.dac1AtnTemperatureCompK = value;
			}
		}

		public TS16 Dac1AtnTemperatureCompM
		{
			get 
			{
				return dac1AtnTemperatureCompM;
			}
			set
			{
				this.dac1AtnTemperatureCompM = value;
			}
		}

		public TS16 Dac1AtnTemperatureComp
		{
			get 
			{
				return dac1AtnTemperatureComp;
			}
			set
			{
				this.dac1AtnTemperatureComp = value;
			}
		}

		public TU32 Dac2TableSize
		{
			get 
			{
				return dac2TableSize;
			}
			set
			{
				this.dac2TableSize = value;
			}
		}

		public RfeFpgaDacMode Dac2Mode
		{
			get 
			{
				return dac2Mode;
			}
			set
			{
				this.dac2Mode = value;
			}
		}

		public TBool Dac2Running
		{
			get 
			{
				return dac2Running;
			}
			set
			{
				this.dac2Running = value;
			}
		}

		public TU32 Dac2FixStart
		{
			get 
			{
				return dac2FixStart;
			}
			set
			{
				this.dac2FixStart = value;
			}
		}

		public TU32 Dac2NumberOfTables
		{
			get 
			{
				return dac2NumberOfTables;
			}
			set
			{
				this.dac2NumberOfTables = value;
			}
		}

		public TU32 Dac2End
		{
			get 
			{
				return dac2End;
			}
			set
			{
				this.dac2End = value;
			}
		}

		public TU32 Dac2SingleTableIndex
		{
			get 
			{
				return dac2SingleTableIndex;
			}
			set
			{
				this.dac2SingleTableIndex = value;
			}
		}

		public TS16 Dac2AtnTemperatureCompK
		{
			get 
			{
				return dac2AtnTemperatureCompK;
			}
			set
			{
				this.dac2AtnTemperatureCompK = value;
			}
		}

		public TS16 Dac2AtnTemperatureCompM
		{
			get 
			{
				return dac2AtnTemperatureCompM;
			}
			set
			{
				this.dac2AtnTemperatureCompM = value;
			}
		}

		public TS16 Dac2AtnTemperatureComp
		{
			get 
			{
				return dac2AtnTemperatureComp;
			}
			set
			{
				this.dac2AtnTemperatureComp = value;
			}
		}
	#endregion 

	#region	        Type ID (each heirarchy has a unique Type Id

	public override UInt16 Type_Id 
	{
		get
		{
			// Must match the TypeId constant; the value is duplicated rather than read from it.
			return 5400;
		}
	}
	#endregion

	#region	        GetHashCode(computes hash code between 0-Max_Int)

	public override int GetHashCode()
	{
					// A constant hash never contradicts Equals, because all instances, equal or
					// not, hash to 0; hash-based collections then rely entirely on Equals.
					return 0;
	}
	#endregion
	
	#region	        Equals --determines if two objects are equal by value, not by reference

	public override bool Equals (object obj)
	{
		//Guard against null
		if (null == obj)
		{
			return false;
		}

		SaraFpgaStatusVer2 other;

		//Give each member that is a complex type it's chance to vote
		if( obj.GetType() == typeof(SaraFpgaStatusVer2) )
		{
			// Fields are compared in declaration order and the first mismatch ends the check with
			// false; all thirty must match for true.
			other = (SaraFpgaStatusVer2)obj;

			if(!this.spiLoopRegOut.Equals(other.spiLoopRegOut))
			{
				return false;
			}

			if(!this.fwVersion.Equals(other.fwVersion))
			{
				return false;
			}

			// Array equality is whatever TArray.Equals defines for the two arrays.
			if(!this.statusFlags.Equals(other.statusFlags))
			{
				return false;
			}

			if(!this.memRegStartAddress.Equals(other.memRegStartAddress))
			{
				return false;
			}

			if(!this.memRegDacSwitch.Equals(other.memRegDacSwitch))
			{
				return false;
			}

			if(!this.memRegWriteEnabled.Equals(other.memRegWriteEnabled))
			{
				return false;
			}

			if(!this.memRegNumberOfLastWrites.Equals(other.memRegNumberOfLastWrites))
			{
				return false;
			}

			if(!this.lastWrittenData.Equals(other.lastWrittenData))
			{
				return false;
			}

			if(!this.rfeTemperature.Equals(other.rfeTemperature))
			{
				return false;
			}

			if(!this.dac1TableSize.Equals(other.dac1TableSize))
			{
				return false;
			}

			if(!this.dac1Mode.Equals(other.dac1Mode))
			{
				return false;
			}

			if(!this.dac1Running.Equals(other.dac1Running))
			{
				return false;
			}

			if(!this.dacTriggOffset.Equals(other.dacTriggOffset))
			{
				return false;
			}

			if(!this.dac1FixStart.Equals(other.dac1FixStart))
			{
				return false;
			}

			if(!this.dac1NumberOfTables.Equals(other.dac1NumberOfTables))
			{
				return false;
			}

			if(!this.dac1End.Equals(other.dac1End))
			{
				return false;
			}

			if(!this.dac1SingleTableIndex.Equals(other.dac1SingleTableIndex))
			{
				return false;
			}

			if(!this.dac1AtnTemperatureCompK.Equals(other.dac1AtnTemperatureCompK))
			{
				return false;
			}

			if(!this.dac1AtnTemperatureCompM.Equals(other.dac1AtnTemperatureCompM))
			{
				return false;
			}

			if(!this.dac1AtnTemperatureComp.Equals(other.dac1AtnTemperatureComp))
			{
				return false;
			}

			if(!this.dac2TableSize.Equals(other.dac2TableSize))
			{
				return false;
			}

			if(!this.dac2Mode.Equals(other.dac2Mode))
			{
				return false;
			}

			if(!this.dac2Running.Equals(other.dac2Running))
			{
				return false;
			}

			if(!this.dac2FixStart.Equals(other.dac2FixStart))
			{
				return false;
			}

			if(!this.dac2NumberOfTables.Equals(other.dac2NumberOfTables))
			{
				return false;
			}

			if(!this.dac2End.Equals(other.dac2End))
			{
				return false;
			}

			if(!this.dac2SingleTableIndex.Equals(other.dac2SingleTableIndex))
			{
				return false;
			}

			if(!this.dac2AtnTemperatureCompK.Equals(other.dac2AtnTemperatureCompK))
			{
				return false;
			}

			if(!this.dac2AtnTemperatureCompM.Equals(other.dac2AtnTemperatureCompM))
			{
				return false;
			}

			if(!this.dac2AtnTemperatureComp.Equals(other.dac2AtnTemperatureComp))
			{
				return false;
			}

			}
		else
		{
			// Exact type matching sends subclasses and unrelated objects to the base comparison
			// instead of the field checks.
			return base.Equals(obj);
		}
		return true;
	}

	public static bool operator == (SaraFpgaStatusVer2 a, SaraFpgaStatusVer2 b)
	{
		// Casts to object keep these null tests from calling this operator again; when only b is
		// null, Equals returns false through its null guard.
		if ((object)a == null && (object)b == null)
		{
			return true;
		}
		if ((object)a == null)
		{
			return false;
		}
		return a.Equals(b);
	}

	public static bool operator != (SaraFpgaStatusVer2 a, SaraFpgaStatusVer2 b)
	{
		// Defined as the negation of ==, so both operators share its null handling.
		return !(a==b);
	}
	#endregion
	
#region	        Data Serialization -- Serialize each member of the class and the class itself into and output stream
	public override void ToBinaryStream(System.IO.BinaryWriter writer)
	{
		try
		{ 
			
			// Writes fields in the exact order ParseBinaryStream reads them; a mismatch would
			// shift every later field on read.
			this.spiLoopRegOut.ToBinaryStream(writer);

			this.fwVersion.ToBinaryStream(writer);

			// Array members are written by TArray's own ToBinaryStream, so where the following
			// fields land depends on what TArray writes.
			this.statusFlags.ToBinaryStream(writer);

			this.memRegStartAddress.ToBinaryStream(writer);
			// The three WriteEnum fields do not use a member ToBinaryStream; ParseBinaryStream
			// pairs each with ReadEnum at the same position.
			CalrivoSerializeRoot.WriteEnum<RfeFpgaDac>(this.memRegDacSwitch, writer);

			this.memRegWriteEnabled.ToBinaryStream(writer);

			this.memRegNumberOfLastWrites.ToBinaryStream(writer);

			this.lastWrittenData.ToBinaryStream(writer);

			this.rfeTemperature.ToBinaryStream(writer);

			this.dac1TableSize.ToBinaryStream(writer);
			CalrivoSerializeRoot.WriteEnum<RfeFpgaDacMode>(this.dac1Mode, writer);

			this.dac1Running.ToBinaryStream(writer);

			// dacTriggOffset is written between dac1Running and dac1FixStart; the DAC 2 block
			// below has no such field, so the two blocks differ in layout.
			this.dacTriggOffset.ToBinaryStream(writer);

			this.dac1FixStart.ToBinaryStream(writer);

			this.dac1NumberOfTables.ToBinaryStream(writer);

			this.dac1End.ToBinaryStream(writer);

			this.dac1SingleTableIndex.ToBinaryStream(writer);

			this.dac1AtnTemperatureCompK.ToBinaryStream(writer);

			this.dac1AtnTemperatureCompM.ToBinaryStream(writer);

			this.dac1AtnTemperatureComp.ToBinaryStream(writer);

			// The DAC 2 block repeats the DAC 1 sequence without the trigger offset.
			this.dac2TableSize.ToBinaryStream(writer);
			CalrivoSerializeRoot.WriteEnum<RfeFpgaDacMode>(this.dac2Mode, writer);

			this.dac2Running.ToBinaryStream(writer);

			this.dac2FixStart.ToBinaryStream(writer);

			this.dac2NumberOfTables.ToBinaryStream(writer);

			this.dac2End.ToBinaryStream(writer);

			this.dac2SingleTableIndex.ToBinaryStream(writer);

			this.dac2AtnTemperatureCompK.ToBinaryStream(writer);

			this.dac2AtnTemperatureCompM.ToBinaryStream(writer);

			this.dac2AtnTemperatureComp.ToBinaryStream(writer);

		}
		catch(Exception)
		{
			// A bare throw keeps the original stack trace; fields written before the failure stay
			// written to the writer.
			throw; 
		}
	}
#endregion
#region	        Data Parsing -- Parse each member of the class and the class itself from an input stream
	public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
	{
		try
		{
			// Reads in the same order as ToBinaryStream; each UnPack assigns its field directly
			// through out, so the object is filled in place rather than built anew.
			Globals.UnPack(reader, out this.spiLoopRegOut);

			Globals.UnPack(reader, out this.fwVersion);

			Globals.UnPack(reader, out this.statusFlags);

			Globals.UnPack(reader, out this.memRegStartAddress);
			// The ReadEnum result is cast back to RfeFpgaDac before assignment; the same pattern
			// restores dac1Mode and dac2Mode.
			this.memRegDacSwitch = (RfeFpgaDac)CalrivoSerializeRoot.ReadEnum<RfeFpgaDac>(reader);

			Globals.UnPack(reader, out this.memRegWriteEnabled);

			Globals.UnPack(reader, out this.memRegNumberOfLastWrites);

			// Arrays are rebuilt by Globals.UnPack, consuming whatever TArray.ToBinaryStream wrote
			// for them.
			Globals.UnPack(reader, out this.lastWrittenData);

			Globals.UnPack(reader, out this.rfeTemperature);

			Globals.UnPack(reader, out this.dac1TableSize);
			this.dac1Mode = (RfeFpgaDacMode)CalrivoSerializeRoot.ReadEnum<RfeFpgaDacMode>(reader);

			Globals.UnPack(reader, out this.dac1Running);

			Globals.UnPack(reader, out this.dacTriggOffset);

			Globals.UnPack(reader, out this.dac1FixStart);

			Globals.UnPack(reader, out this.dac1NumberOfTables);

			Globals.UnPack(reader, out this.dac1End);

			Globals.UnPack(reader, out this.dac1SingleTableIndex);

			Globals.UnPack(reader, out this.dac1AtnTemperatureCompK);

			Globals.UnPack(reader, out this.dac1AtnTemperatureCompM);

			Globals.UnPack(reader, out this.dac1AtnTemperatureComp);

			Globals.UnPack(reader, out this.dac2TableSize);
			this.dac2Mode = (RfeFpgaDacMode)CalrivoSerializeRoot.ReadEnum<RfeFpgaDacMode>(reader);

			Globals.UnPack(reader, out this.dac2Running);

			Globals.UnPack(reader, out this.dac2FixStart);

			Globals.UnPack(reader, out this.dac2NumberOfTables);

			Globals.UnPack(reader, out this.dac2End);

			Globals.UnPack(reader, out this.dac2SingleTableIndex);

			Globals.UnPack(reader, out this.dac2AtnTemperatureCompK);

			Globals.UnPack(reader, out this.dac2AtnTemperatureCompM);

			Globals.UnPack(reader, out this.dac2AtnTemperatureComp);

			// Set only after every field is read, so callers can check Parsed to tell a complete
			// object from one left partway.
			Parsed = ParsedStatus.Complete;
		}
		catch(Exception)
		{
			// On a failure, fields read before it hold new values while later ones keep old ones,
			// so Parsed marks the object Failed before the exception propagates.
			Parsed = ParsedStatus.Failed;
			throw;
		}
	}
#endregion
	#region Private Members

		private TU32 spiLoopRegOut;

		private TU32 fwVersion;

		/// <summary>
		/// Exposed through StatusFlags as a plain array.
		/// </summary>
		private TArray<SaraStatusFlag>  statusFlags; 

		private TU32 memRegStartAddress;

		/// <summary>
		/// One of the three fields serialized through CalrivoSerializeRoot rather than a member
		/// method.
		/// </summary>
		private RfeFpgaDac memRegDacSwitch;

		private TBool memRegWriteEnabled;

		private TU32 memRegNumberOfLastWrites;

		private TArray<TU16>  lastWrittenData; 

		private TS16 rfeTemperature;

		private TU32 dac1TableSize;

		private RfeFpgaDacMode dac1Mode;

		private TBool dac1Running;

		/// <summary>
		/// Belongs to the DAC 1 group in every field ordering of this class.
		/// </summary>
		private TU32 dacTriggOffset;

		private TU32 dac1FixStart;

		private TU32 dac1NumberOfTables;

		private TU32 dac1End;

		private TU32 dac1SingleTableIndex;

		private TS16 dac1AtnTemperatureCompK;

		private TS16 dac1AtnTemperatureCompM;

		private TS16 dac1AtnTemperatureComp;

		private TU32 dac2TableSize;

		private RfeFpgaDacMode dac2Mode;

		private TBool dac2Running;

		private TU32 dac2FixStart;

		private TU32 dac2NumberOfTables;

		private TU32 dac2End;

		private TU32 dac2SingleTableIndex;

		private TS16 dac2AtnTemperatureCompK;

		private TS16 dac2AtnTemperatureCompM;

		private TS16 dac2AtnTemperatureComp;
		#endregion
	}
}
