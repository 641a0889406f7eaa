/*
 * A plain data record of 23 status values: wrapped unsigned integers and booleans, two wrapped
 * arrays and three enums. It can be built empty or from given values, compared field by field, and
 * written to or read from a binary stream. ToBinaryStream and ParseBinaryStream walk the fields in
 * one fixed sequence, so a record written by one is only read back correctly by the other.
 * ParseBinaryStream also records its outcome in the inherited Parsed status. Type_Id reports the
 * TypeId constant for every instance.
 */
using Brimeto.Types;
using Brimeto.Types.Devices;
using System;
using System.IO;
namespace Brimeto.Sally.EdmTest{
    /// <summary>
    /// The same 23 fields appear in the same order in both constructors, Equals, ToBinaryStream and
    /// ParseBinaryStream, so adding, removing or reordering a field means changing all five places
    /// together.
    /// </summary>
    [Data]
    public class SaraFpgaStatus: DeviceValueType
    {
        /// <summary>
        /// Gives every wrapper and array field a new instance, so Equals and ToBinaryStream have a
        /// value to call methods on. Enum fields start at 0 for memRegDacSwitch and at Ac for both
        /// DAC modes.
        /// </summary>
        public SaraFpgaStatus()
        {
            spiLoopRegOut = new TU32();
            fwVersion = new TU32();
            statusFlags = new TArray<SaraStatusFlag>();
            memRegStartAddress = new TU32();
            // Casting 0 picks the enum value whose underlying number is zero, whether or not a
            // named member of RfeFpgaDac has that value.
            memRegDacSwitch = (RfeFpgaDac)0;
            memRegWriteEnabled = new TBool();
            memRegNumberOfLastWrites = new TU32();
            lastWrittenData = new TArray<TU16>();
            dac1TableSize = new TU32();
            dac1Mode = RfeFpgaDacMode.Ac;
            dac1Running = new TBool();
            dacTriggOffset = new TU32();
            dac1FixStart = new TU32();
            dac1NumberOfTables = new TU32();
            dac1End = new TU32();
            dac1SingleTableIndex = new TU32();
            dac2TableSize = new TU32();
            dac2Mode = RfeFpgaDacMode.Ac;
            dac2Running = new TBool();
            dac2FixStart = new TU32();
            dac2NumberOfTables = new TU32();
            dac2End = new TU32();
            dac2SingleTableIndex = new TU32();
        }
        /// <summary>
        /// Stores each argument as given, with no checks. If a wrapper or array argument could be
        /// null, Equals and ToBinaryStream would throw on reaching that field, because they call
        /// methods on every field without testing it.
        /// </summary>
        public SaraFpgaStatus(TU32 spiLoopRegOut, TU32 fwVersion, TArray<SaraStatusFlag> statusFlags, TU32 memRegStartAddress, RfeFpgaDac memRegDacSwitch, TBool memRegWriteEnabled, TU32 memRegNumberOfLastWrites, TArray<TU16> lastWrittenData, TU32 dac1TableSize, RfeFpgaDacMode dac1Mode, TBool dac1Running, TU32 dacTriggOffset, TU32 dac1FixStart, TU32 dac1NumberOfTables, TU32 dac1End, TU32 dac1SingleTableIndex, TU32 dac2TableSize, RfeFpgaDacMode dac2Mode, TBool dac2Running, TU32 dac2FixStart, TU32 dac2NumberOfTables, TU32 dac2End, TU32 dac2SingleTableIndex)
        {
            this.spiLoopRegOut = spiLoopRegOut;
            this.fwVersion = fwVersion;
            this.statusFlags = statusFlags;
            this.memRegStartAddress = memRegStartAddress;
            this.memRegDacSwitch = memRegDacSwitch;
            this.memRegWriteEnabled = memRegWriteEnabled;
            this.memRegNumberOfLastWrites = memRegNumberOfLastWrites;
            this.lastWrittenData = lastWrittenData;
            this.dac1TableSize = dac1TableSize;
            this.dac1Mode = dac1Mode;
            this.dac1Running = dac1Running;
            this.dacTriggOffset = dacTriggOffset;
            this.dac1FixStart = dac1FixStart;
            this.dac1NumberOfTables = dac1NumberOfTables;
            this.dac1End = dac1End;
            this.dac1SingleTableIndex = dac1SingleTableIndex;
            this.dac2TableSize = dac2TableSize;
            this.dac2Mode = dac2Mode;
            this.dac2Running = dac2Running;
            this.dac2FixStart = dac2FixStart;
            this.dac2NumberOfTables = dac2NumberOfTables;
            this.dac2End = dac2End;
            this.dac2SingleTableIndex = dac2SingleTableIndex;
        }

        /// <summary>
        /// Type_Id returns this constant. Being const, its value is compiled into any code that
        /// reads SaraFpgaStatus.TypeId directly, so callers in other assemblies only see a new
        /// value after they are rebuilt.
        /// </summary>
        public const ushort TypeId = 5394;
        TU32 spiLoopRegOut;
        public TU32 SpiLoopRegOut
        {
            get { return spiLoopRegOut; }
            set { spiLoopRegOut = value; }
        }
        TU32 fwVersion;
        public TU32 FwVersion
        {
            get { return fwVersion; }
            set { fwVersion = value; }
        }
        TArray<SaraStatusFlag> statusFlags;
        /// <summary>
        /// The property is typed as an array while the field is a TArray, so both the getter and
        /// the setter rely on conversions between TArray&lt;SaraStatusFlag&gt; and SaraStatusFlag[]
        /// defined outside this class.
        /// </summary>
        public SaraStatusFlag[] StatusFlags
        {
            get { return statusFlags; }
            set { statusFlags = value; }
        }
        TU32 memRegStartAddress;
        public TU32 MemRegStartAddress
        {
            get { return memRegStartAddress; }
            set { memRegStartAddress = value; }
        }
        RfeFpgaDac memRegDacSwitch;
        public RfeFpgaDac MemRegDacSwitch
        {
            get { return memRegDacSwitch; }
            set { memRegDacSwitch = value; }
        }
        TBool memRegWriteEnabled;
        public TBool MemRegWriteEnabled
        {
            get { return memRegWriteEnabled; }
            set { memRegWriteEnabled = value; }
        }
        TU32 memRegNumberOfLastWrites;
        public TU32 MemRegNumberOfLastWrites
        {
            get { return memRegNumberOfLastWrites; }
            set { memRegNumberOfLastWrites = value; }
        }
        TArray<TU16> lastWrittenData;
        /// <summary>
        /// As with StatusFlags, reading and writing this property goes through the conversions
        /// between TArray&lt;TU16&gt; and TU16[].
        /// </summary>
        public TU16[] LastWrittenData
        {
            get { return lastWrittenData; }
            set { lastWrittenData = value; }
        }
        TU32 dac1TableSize;
        public TU32 Dac1TableSize
        {
            get { return dac1TableSize; }
            set { dac1TableSize = value; }
        }
        RfeFpgaDacMode dac1Mode;
        public RfeFpgaDacMode Dac1Mode
        {
            get { return dac1Mode; }
            set { dac1Mode = value; }
        }
        TBool dac1Running;
        public TBool Dac1Running
        {
            get { return dac1Running; }
            set { dac1Running = value; }
        }
        /// <summary>
        /// Unlike its neighbours, this field has no DAC number and no second copy. In the
        /// constructors, Equals and both stream methods it sits between dac1Running and
        /// dac1FixStart, making it the 12th value in the binary layout.
        /// </summary>
        TU32 dacTriggOffset;
        public TU32 DacTriggOffset
        {
            get { return dacTriggOffset; }
            set { dacTriggOffset = value; }
        }
        TU32 dac1FixStart;
        public TU32 Dac1FixStart
        {
            get { return dac1FixStart; }
            set { dac1FixStart = value; }
        }
        TU32 dac1NumberOfTables;
        public TU32 Dac1NumberOfTables
        {
            get { return dac1NumberOfTables; }
            set { dac1NumberOfTables = value; }
        }
        TU32 dac1End;
        public TU32 Dac1End
        {
            get { return dac1End; }
            set { dac1End = value; }
        }
        TU32 dac1SingleTableIndex;
        public TU32 Dac1SingleTableIndex
        {
            get { return dac1SingleTableIndex; }
            set { dac1SingleTableIndex = value; }
        }
        TU32 dac2TableSize;
        public TU32 Dac2TableSize
        {
            get { return dac2TableSize; }
            set { dac2TableSize = value; }
        }
        RfeFpgaDacMode dac2Mode;
        public RfeFpgaDacMode Dac2Mode
        {
            get { return dac2Mode; }
            set { dac2Mode = value; }
        }
        TBool dac2Running;
        public TBool Dac2Running
        {
            get { return dac2Running; }
            set { dac2Running = value; }
        }
        TU32 dac2FixStart;
        public TU32 Dac2FixStart
        {
            get { return dac2FixStart; }
            set { dac2FixStart = value; }
        }
        TU32 dac2NumberOfTables;
        public TU32 Dac2NumberOfTables
        {
            get { return dac2NumberOfTables; }
            set { dac2NumberOfTables = value; }
        }
        TU32 dac2End;
        public TU32 Dac2End
        {
            get { return dac2End; }
            set { dac2End = value; }
        }
        TU32 dac2SingleTableIndex;
        public TU32 Dac2SingleTableIndex
        {
            get { return dac2SingleTableIndex; }
            set { dac2SingleTableIndex = value; }
        }
        public override ushort Type_Id
        {
            get
            {
                return SaraFpgaStatus.TypeId;
            }
        }
        /// <summary>
        /// Every instance hashes to 0. Any two objects that Equals reports as equal therefore
        /// always share a hash, even after their fields change, but a hash-based collection puts
        /// all instances in one bucket.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }
        public override bool Equals(System.Object obj)
        {
            SaraFpgaStatus other;
            // A null argument is never equal, so an instance never compares equal to null through
            // this method.
            if (obj == null) return false;
            // Only an exact SaraFpgaStatus is compared field by field. An object of any other
            // type, including a derived type, is handed to the base class Equals instead.
            if (obj.GetType() != typeof(SaraFpgaStatus))
                return base.Equals(obj);
            other = (SaraFpgaStatus)obj;
            // Comparisons run in declaration order and stop at the first mismatch. Each one uses
            // the field's own Equals, so statusFlags and lastWrittenData match only as far as
            // TArray's Equals decides, and the enum fields match by value.
            if (!this.spiLoopRegOut.Equals(other.spiLoopRegOut)) return false;
            if (!this.fwVersion.Equals(other.fwVersion)) return false;
            if (!this.statusFlags.Equals(other.statusFlags)) return false;
            if (!this.memRegStartAddress.Equals(other.memRegStartAddress)) return false;
            if (!this.memRegDacSwitch.Equals(other.memRegDacSwitch)) return false;
            if (!this.memRegWriteEnabled.Equals(other.memRegWriteEnabled)) return false;
            if (!this.memRegNumberOfLastWrites.Equals(other.memRegNumberOfLastWrites)) return false;
            if (!this.lastWrittenData.Equals(other.lastWrittenData)) return false;
            if (!this.dac1TableSize.Equals(other.dac1TableSize)) return false;
            if (!this.dac1Mode.Equals(other.dac1Mode)) return false;
            if (!this.dac1Running.Equals(other.dac1Running)) return false;
            if (!this.dacTriggOffset.Equals(other.dacTriggOffset)) return false;
            if (!this.dac1FixStart.Equals(other.dac1FixStart)) return false;
            if (!this.dac1NumberOfTables.Equals(other.dac1NumberOfTables)) return false;
            if (!this.dac1End.Equals(other.dac1End)) return false;
            if (!this.dac1SingleTableIndex.Equals(other.dac1SingleTableIndex)) return false;
            if (!this.dac2TableSize.Equals(other.dac2TableSize)) return false;
            if (!this.dac2Mode.Equals(other.dac2Mode)) return false;
            if (!this.dac2Running.Equals(other.dac2Running)) return false;
            if (!this.dac2FixStart.Equals(other.dac2FixStart)) return false;
            if (!this.dac2NumberOfTables.Equals(other.dac2NumberOfTables)) return false;
            if (!this.dac2End.Equals(other.dac2End)) return false;
            if (!this.dac2SingleTableIndex.Equals(other.dac2SingleTableIndex)) return false;
            return true;
        }
        public static bool operator ==(SaraFpgaStatus a, SaraFpgaStatus b)
        {
            // Casting to object makes these null tests reference comparisons instead of recursive
            // calls to this operator. Traced: null == null gives true, x == null gives false, and
            // two non-null instances fall through to Equals.
            if ((object)a == null && (object)b == null)
                return true;
            if ((object)a == null || (object)b == null)
                return false;
            return (a.Equals(b));
        }
        public static bool operator !=(SaraFpgaStatus a, SaraFpgaStatus b)
        {
            // Defined as the exact negation of ==, so the two operators can never both be true for
            // one pair.
            return !(a == b);
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            {
                // Fields go to the writer in declaration order with nothing written between them
                // by this method, so the reader can only tell fields apart by their position and
                // by each wrapper's own format.
                try
                {
                    this.spiLoopRegOut.ToBinaryStream(writer);
                    this.fwVersion.ToBinaryStream(writer);
                    this.statusFlags.ToBinaryStream(writer);
                    this.memRegStartAddress.ToBinaryStream(writer);
                    // The three enum fields are written through CalrivoSerializeRoot.WriteEnum
                    // rather than a method on the field. ParseBinaryStream reads them back with
                    // the matching ReadEnum at the same positions.
                    CalrivoSerializeRoot.WriteEnum<RfeFpgaDac>(this.memRegDacSwitch, writer);
                    this.memRegWriteEnabled.ToBinaryStream(writer);
                    this.memRegNumberOfLastWrites.ToBinaryStream(writer);
                    this.lastWrittenData.ToBinaryStream(writer);
                    this.dac1TableSize.ToBinaryStream(writer);
                    CalrivoSerializeRoot.WriteEnum<RfeFpgaDacMode>(this.dac1Mode, writer);
                    this.dac1Running.ToBinaryStream(writer);
                    this.dacTriggOffset.ToBinaryStream(writer);
                    this.dac1FixStart.ToBinaryStream(writer);
                    this.dac1NumberOfTables.ToBinaryStream(writer);
                    this.dac1End.ToBinaryStream(writer);
                    this.dac1SingleTableIndex.ToBinaryStream(writer);
                    this.dac2TableSize.ToBinaryStream(writer);
                    CalrivoSerializeRoot.WriteEnum<RfeFpgaDacMode>(this.dac2Mode, writer);
                    this.dac2Running.ToBinaryStream(writer);
                    this.dac2FixStart.ToBinaryStream(writer);
                    this.dac2NumberOfTables.ToBinaryStream(writer);
                    this.dac2End.ToBinaryStream(writer);
                    this.dac2SingleTableIndex.ToBinaryStream(writer);
                }
                catch (Exception)
                {
                    // The bare throw rethrows with the original stack trace. Values already passed
                    // to the writer stay there, so a failure partway through can leave a partial
                    // record in the stream.
                    throw;
                }
            }
        }
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            {
                try
                {
                    // Reads follow exactly the order of ToBinaryStream. Each UnPack assigns its
                    // field through an out argument, replacing whatever the field held before.
                    Globals.UnPack<TU32>(reader, out this.spiLoopRegOut);
                    Globals.UnPack<TU32>(reader, out this.fwVersion);
                    Globals.UnPack<TArray<SaraStatusFlag>>(reader, out this.statusFlags);
                    Globals.UnPack<TU32>(reader, out this.memRegStartAddress);
                    // The result of ReadEnum is cast to the field's enum type before it is stored.
                    // dac1Mode and dac2Mode are read the same way further down.
                    this.memRegDacSwitch = (RfeFpgaDac)CalrivoSerializeRoot.ReadEnum<RfeFpgaDac>(reader);
                    Globals.UnPack<TBool>(reader, out this.memRegWriteEnabled);
                    Globals.UnPack<TU32>(reader, out this.memRegNumberOfLastWrites);
                    Globals.UnPack<TArray<TU16>>(reader, out this.lastWrittenData);
                    Globals.UnPack<TU32>(reader, out this.dac1TableSize);
                    this.dac1Mode = (RfeFpgaDacMode)CalrivoSerializeRoot.ReadEnum<RfeFpgaDacMode>(reader);
                    Globals.UnPack<TBool>(reader, out this.dac1Running);
                    Globals.UnPack<TU32>(reader, out this.dacTriggOffset);
                    Globals.UnPack<TU32>(reader, out this.dac1FixStart);
                    Globals.UnPack<TU32>(reader, out this.dac1NumberOfTables);
                    Globals.UnPack<TU32>(reader, out this.dac1End);
                    Globals.UnPack<TU32>(reader, out this.dac1SingleTableIndex);
                    Globals.UnPack<TU32>(reader, out this.dac2TableSize);
                    this.dac2Mode = (RfeFpgaDacMode)CalrivoSerializeRoot.ReadEnum<RfeFpgaDacMode>(reader);
                    Globals.UnPack<TBool>(reader, out this.dac2Running);
                    Globals.UnPack<TU32>(reader, out this.dac2FixStart);
                    Globals.UnPack<TU32>(reader, out this.dac2NumberOfTables);
                    Globals.UnPack<TU32>(reader, out this.dac2End);
                    Globals.UnPack<TU32>(reader, out this.dac2SingleTableIndex);
                    // Complete is set only after the last field has been read, so this status is
                    // never reported for a partly read record.
                    Parsed = ParsedStatus.Complete;
                }
                catch (Exception)
                {
                    // On any exception Parsed becomes Failed before the exception is rethrown.
                    // Fields read before the failure keep their new values while the rest keep
                    // their previous ones, so the object can hold a mix of old and new data.
                    Parsed = ParsedStatus.Failed;
                    throw;
                }
            }
        }
    }
}
