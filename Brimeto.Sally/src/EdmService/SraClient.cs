/*
 * Defines the wire-format value and event types for one device interface. There are three data
 * records: an FPGA status snapshot, a frequency and amplitude pair, and a time-stamped sample.
 * There are also three events, each carrying one power-state value. Each type carries a numeric
 * identifier, and its ToBinaryStream writes fields in a fixed order that ParseBinaryStream must
 * read back in exactly the same order, so the two always change together. Parsing overwrites
 * fields in place and records success or failure in the inherited Parsed status before any
 * exception propagates. The records compare every field in declaration order, and their == and !=
 * operators route through that Equals.
 */
namespace Brimeto.Sally.EdmService
{
    /// <summary>
    /// Snapshot of FPGA register state for two DACs plus memory-register bookkeeping, carried as
    /// one serializable record. The DAC 1 and DAC 2 groups mirror each other, except that the
    /// single trigger offset exists only once and sits inside the DAC 1 group.
    /// </summary>
    [Brimeto.Types.DataAttribute()]
    
    public class SaraFpgaStatus : Brimeto.Types.Devices.DeviceValueType
    {
        
        /// <summary>
        /// Returned through Type_Id so the record can be identified by number. The sibling records
        /// in this namespace use 11267 and 11268, so a new record needs a value not already taken.
        /// </summary>
        public const ushort TypeId = 11266;
        
        private Brimeto.Types.TU32 spiLoopRegOut;
        
        private Brimeto.Types.TU32 fwVersion;
        
        /// <summary>
        /// Kept as a TArray wrapper so it can serialize and unpack itself; the StatusFlags property
        /// exposes it to callers as a plain array.
        /// </summary>
        private Brimeto.Types.TArray<Brimeto.Sally.EdmTest.SaraStatusFlag> statusFlags;
        
        private Brimeto.Types.TU32 memRegStartAddress;
        
        /// <summary>
        /// Stored as a raw enum value rather than a wrapper type, so serialization goes through
        /// WriteEnum and ReadEnum instead of a ToBinaryStream call.
        /// </summary>
        private Brimeto.Sally.EdmTest.RfeFpgaDac memRegDacSwitch;
        
        private Brimeto.Types.TBool memRegWriteEnabled;
        
        private Brimeto.Types.TU32 memRegNumberOfLastWrites;
        
        /// <summary>
        /// No code in this class ties the length of this array to memRegNumberOfLastWrites; the two
        /// are set, compared and serialized independently.
        /// </summary>
        private Brimeto.Types.TArray<Brimeto.Types.TU16> lastWrittenData;
        
        private Brimeto.Types.TU32 dac1TableSize;
        
        /// <summary>
        /// Like dac2Mode, this is a plain enum field, which is why the default constructor assigns
        /// a named member instead of creating a new wrapper.
        /// </summary>
        private Brimeto.Sally.EdmService.SaraFpgaDacMode dac1Mode;
        
        private Brimeto.Types.TBool dac1Running;
        
        /// <summary>
        /// Shared trigger offset with no DAC 2 counterpart; on the wire it follows dac1Running and
        /// precedes dac1FixStart.
        /// </summary>
        private Brimeto.Types.TU32 dacTriggOffset;
        
        private Brimeto.Types.TU32 dac1FixStart;
        
        private Brimeto.Types.TU32 dac1NumberOfTables;
        
        private Brimeto.Types.TU32 dac1End;
        
        private Brimeto.Types.TU32 dac1SingleTableIndex;
        
        private Brimeto.Types.TU32 dac2TableSize;
        
        private Brimeto.Sally.EdmService.SaraFpgaDacMode dac2Mode;
        
        private Brimeto.Types.TBool dac2Running;
        
        private Brimeto.Types.TU32 dac2FixStart;
        
        private Brimeto.Types.TU32 dac2NumberOfTables;
        
        private Brimeto.Types.TU32 dac2End;
        
        private Brimeto.Types.TU32 dac2SingleTableIndex;
        
        /// <summary>
        /// Gives every wrapper field a fresh instance, so an unfilled record can still be compared
        /// and serialized without dereferencing a null. Both DAC modes start at Ac and
        /// memRegDacSwitch starts at its type's default value.
        /// </summary>
        public SaraFpgaStatus()
        {
            this.spiLoopRegOut = new Brimeto.Types.TU32();
            this.fwVersion = new Brimeto.Types.TU32();
            this.statusFlags = new Brimeto.Types.TArray<Brimeto.Sally.EdmTest.SaraStatusFlag>();
            this.memRegStartAddress = new Brimeto.Types.TU32();
            this.memRegDacSwitch = new Brimeto.Sally.EdmTest.RfeFpgaDac();
            this.memRegWriteEnabled = new Brimeto.Types.TBool();
            this.memRegNumberOfLastWrites = new Brimeto.Types.TU32();
            this.lastWrittenData = new Brimeto.Types.TArray<Brimeto.Types.TU16>();
            this.dac1TableSize = new Brimeto.Types.TU32();
            this.dac1Mode = Brimeto.Sally.EdmService.SaraFpgaDacMode.Ac;
            this.dac1Running = new Brimeto.Types.TBool();
            this.dacTriggOffset = new Brimeto.Types.TU32();
            this.dac1FixStart = new Brimeto.Types.TU32();
            this.dac1NumberOfTables = new Brimeto.Types.TU32();
            this.dac1End = new Brimeto.Types.TU32();
            this.dac1SingleTableIndex = new Brimeto.Types.TU32();
            this.dac2TableSize = new Brimeto.Types.TU32();
            this.dac2Mode = Brimeto.Sally.EdmService.SaraFpgaDacMode.Ac;
            this.dac2Running = new Brimeto.Types.TBool();
            this.dac2FixStart = new Brimeto.Types.TU32();
            this.dac2NumberOfTables = new Brimeto.Types.TU32();
            this.dac2End = new Brimeto.Types.TU32();
            this.dac2SingleTableIndex = new Brimeto.Types.TU32();
        }
        
        /// <summary>
        /// Assigns each argument to the field of the same name with no null checks or validation. A
        /// null argument only surfaces later, when Equals or ToBinaryStream calls a method on that
        /// field.
        /// </summary>
        public SaraFpgaStatus(Brimeto.Types.TU32 spiLoopRegOut, Brimeto.Types.TU32 fwVersion, Brimeto.Types.TArray<Brimeto.Sally.EdmTest.SaraStatusFlag> statusFlags, Brimeto.Types.TU32 memRegStartAddress, Brimeto.Sally.EdmTest.RfeFpgaDac memRegDacSwitch, Brimeto.Types.TBool memRegWriteEnabled, Brimeto.Types.TU32 memRegNumberOfLastWrites, Brimeto.Types.TArray<Brimeto.Types.TU16> lastWrittenData, Brimeto.Types.TU32 dac1TableSize, Brimeto.Sally.EdmService.SaraFpgaDacMode dac1Mode, Brimeto.Types.TBool dac1Running, Brimeto.Types.TU32 dacTriggOffset, Brimeto.Types.TU32 dac1FixStart, Brimeto.Types.TU32 dac1NumberOfTables, Brimeto.Types.TU32 dac1End, Brimeto.Types.TU32 dac1SingleTableIndex, Brimeto.Types.TU32 dac2TableSize, Brimeto.Sally.EdmService.SaraFpgaDacMode dac2Mode, Brimeto.Types.TBool dac2Running, Brimeto.Types.TU32 dac2FixStart, Brimeto.Types.TU32 dac2NumberOfTables, Brimeto.Types.TU32 dac2End, Brimeto.Types.TU32 dac2SingleTableIndex)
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
        
        /// <summary> Includes the SPI pattern set during loop test.
        /// </summary>
        public Brimeto.Types.TU32 SpiLoopRegOut
        {
            get
            {
                return this.spiLoopRegOut;
            }
            set
            {
                this.spiLoopRegOut = value;
            }
        }
        
        /// <summary> The artificial firmware version.
        /// </summary>
        public Brimeto.Types.TU32 FwVersion
        {
            get
            {
                return this.fwVersion;
            }
            set
            {
                this.fwVersion = value;
            }
        }
        
        /// <summary> Status bitfield.
        /// </summary>
        public Brimeto.Sally.EdmTest.SaraStatusFlag[] StatusFlags
        {
            get
            {
                // Converts the stored TArray to a plain SaraStatusFlag array through the cast
                // defined between the two types; what that cast returns is decided by TArray, not
                // here.
                return ((Brimeto.Sally.EdmTest.SaraStatusFlag[])(this.statusFlags));
            }
            set
            {
                // Converts the incoming plain array back into the wrapper type so serialization
                // and Equals keep working on a TArray.
                this.statusFlags = ((Brimeto.Types.TArray<Brimeto.Sally.EdmTest.SaraStatusFlag>)(value));
            }
        }
        
        /// <summary> A memory access to the FPGA resets this to 0x4000 and increments it by 2 every time.
        /// </summary>
        public Brimeto.Types.TU32 MemRegStartAddress
        {
            get
            {
                return this.memRegStartAddress;
            }
            // Stores the value unchecked; nothing in this record enforces the reset value or step
            // size described above, which must come from whoever fills the record.
            set
            {
                this.memRegStartAddress = value;
            }
        }
        
        /// <summary> The currently selected DAC. Reading/Writing FPGA memory is only possible with a selected DAC.
        /// </summary>
        public Brimeto.Sally.EdmTest.RfeFpgaDac MemRegDacSwitch
        {
            get
            {
                return this.memRegDacSwitch;
            }
            // Any enum value is accepted here; whether a DAC is actually selected is not checked
            // by this class.
            set
            {
                this.memRegDacSwitch = value;
            }
        }
        
        /// <summary> The effective write bit from the "enable write" FPGA bits. Currently only DAC0R is allowed to be modifiable. All others return false.
        /// </summary>
        public Brimeto.Types.TBool MemRegWriteEnabled
        {
            get
            {
                return this.memRegWriteEnabled;
            }
            // Stored as given; the restriction to one modifiable DAC is not enforced by this
            // record.
            set
            {
                this.memRegWriteEnabled = value;
            }
        }
        
        /// <summary> How many writes were done the last time the "Enable Write" bit has been set to true. (This is the number of data entries.
        /// </summary>
        public Brimeto.Types.TU32 MemRegNumberOfLastWrites
        {
            get
            {
                return this.memRegNumberOfLastWrites;
            }
            // Setting this count does not resize LastWrittenData, so a maintainer filling the
            // record must keep the two consistent by hand.
            set
            {
                this.memRegNumberOfLastWrites = value;
            }
        }
        
        /// <summary> The number of entries are defined by mem_reg_number_of_last_writes. This is a block of Floats that will be converted to FPGA 12.4, so now a sinus can be written.
        /// </summary>
        public Brimeto.Types.TU16[] LastWrittenData
        {
            get
            {
                // Exposes the wrapped TU16 entries as a plain array through the cast defined on
                // TArray; no conversion to or from the fixed-point format happens in this
                // property.
                return ((Brimeto.Types.TU16[])(this.lastWrittenData));
            }
            set
            {
                // Replaces the stored wrapper with one built from the given array;
                // MemRegNumberOfLastWrites is left untouched.
                this.lastWrittenData = ((Brimeto.Types.TArray<Brimeto.Types.TU16>)(value));
            }
        }
        
        /// <summary> The number of DAC values one table holds currently (only AC Mode, don't care for the other 2 modes).
        /// </summary>
        public Brimeto.Types.TU32 Dac1TableSize
        {
            get
            {
                return this.dac1TableSize;
            }
            // Table size, mode and running flag are independent fields; no setter here updates the
            // others when one changes.
            set
            {
                this.dac1TableSize = value;
            }
        }
        
        /// <summary> The currently set DAC 1 mode. 
        /// </summary>
        public Brimeto.Sally.EdmService.SaraFpgaDacMode Dac1Mode
        {
            get
            {
                return this.dac1Mode;
            }
            // Changing the mode leaves the table, FIX and ENH fields exactly as they were, whether
            // or not the new mode uses them.
            set
            {
                this.dac1Mode = value;
            }
        }
        
        /// <summary>  true: DAC 1 is active;  false: DAC 1 is not active (e.g. in NA Mode).
        /// </summary>
        public Brimeto.Types.TBool Dac1Running
        {
            get
            {
                return this.dac1Running;
            }
            // Not derived from Dac1Mode; a record may hold a mode and a running flag that
            // disagree, because nothing here reconciles them.
            set
            {
                this.dac1Running = value;
            }
        }
        
        /// <summary> The DAC1 output sample where the trigger occurs.
        /// </summary>
        public Brimeto.Types.TU32 DacTriggOffset
        {
            get
            {
                return this.dacTriggOffset;
            }
            // One offset serves the record as a whole; no DAC 2 equivalent exists, so DAC 2
            // trigger timing cannot be stored separately in this type.
            set
            {
                this.dacTriggOffset = value;
            }
        }
        
        /// <summary> DAC 1 value that is present in FIX mode. (Only available in FIX Mode)
        /// </summary>
        public Brimeto.Types.TU32 Dac1FixStart
        {
            get
            {
                return this.dac1FixStart;
            }
            // Stored in every mode; the FIX-only meaning is a convention for the reader, not a
            // check made here.
            set
            {
                this.dac1FixStart = value;
            }
        }
        
        /// <summary> DAC 1 number of tables programmed beginning at FixStart (only FIX Mode).
        /// </summary>
        public Brimeto.Types.TU32 Dac1NumberOfTables
        {
            get
            {
                return this.dac1NumberOfTables;
            }
            // Together with Dac1FixStart and Dac1End, this describes the programmed area, but the
            // record does not verify that the three values fit together.
            set
            {
                this.dac1NumberOfTables = value;
            }
        }
        
        /// <summary> DAC 1 End of programm area. (Only available in FIX Mode)
        /// </summary>
        public Brimeto.Types.TU32 Dac1End
        {
            get
            {
                return this.dac1End;
            }
            set
            {
                this.dac1End = value;
            }
        }
        
        /// <summary> Only Valid in ENH Mode. In this mode only a list of tables is transmitted. DAC 1 selects the table number to use. DAC 1 Values = 0 means that no table shall be transmitted.
        /// </summary>
        public Brimeto.Types.TU32 Dac1SingleTableIndex
        {
            get
            {
                return this.dac1SingleTableIndex;
            }
            // Zero is stored like any other index; the no-table meaning is left to whoever
            // consumes the record.
            set
            {
                this.dac1SingleTableIndex = value;
            }
        }
        
        /// <summary> The number of DAC 2 values one table holds currently (only AC Mode, don't care for the others).
        /// </summary>
        public Brimeto.Types.TU32 Dac2TableSize
        {
            get
            {
                return this.dac2TableSize;
            }
            // The DAC 2 setters follow the same pattern as DAC 1: plain assignment with no
            // cross-field or mode checks.
            set
            {
                this.dac2TableSize = value;
            }
        }
        
        /// <summary> The currently set DAC 2 mode. 
        /// </summary>
        public Brimeto.Sally.EdmService.SaraFpgaDacMode Dac2Mode
        {
            get
            {
                return this.dac2Mode;
            }
            // Changing DAC 2 mode does not affect DAC 1 fields or the shared trigger offset.
            set
            {
                this.dac2Mode = value;
            }
        }
        
        /// <summary> true: DAC 2 is active; false: DAC 2 is not active (e.g. in NA Mode).
        /// </summary>
        public Brimeto.Types.TBool Dac2Running
        {
            get
            {
                return this.dac2Running;
            }
            set
            {
                this.dac2Running = value;
            }
        }
        
        /// <summary> DAC 2 value that is present in FIX mode. (Only available in FIX Mode)
        /// </summary>
        public Brimeto.Types.TU32 Dac2FixStart
        {
            get
            {
                return this.dac2FixStart;
            }
            // As with DAC 1, FIX-mode values are kept and serialized in every mode.
            set
            {
                this.dac2FixStart = value;
            }
        }
        
        /// <summary> DAC 2 number of tables programmed beginning at FixStart (only FIX Mode).
        /// </summary>
        public Brimeto.Types.TU32 Dac2NumberOfTables
        {
            get
            {
                return this.dac2NumberOfTables;
            }
            set
            {
                this.dac2NumberOfTables = value;
            }
        }
        
        /// <summary> DAC 2 End of programm area. (Only available in FIX Mode)
        /// </summary>
        public Brimeto.Types.TU32 Dac2End
        {
            get
            {
                return this.dac2End;
            }
            set
            {
                this.dac2End = value;
            }
        }
        
        /// <summary> Only Valid in ENH Mode. In this mode only a list of tables is transmitted. DAC 2 selects the table number to use. DAC 2 Values = 0 means that no table shall be transmitted.
        /// </summary>
        public Brimeto.Types.TU32 Dac2SingleTableIndex
        {
            get
            {
                return this.dac2SingleTableIndex;
            }
            // Zero is stored unchanged; interpreting it as no table is the consumer's job.
            set
            {
                this.dac2SingleTableIndex = value;
            }
        }
        
        /// <summary>
        /// Reports the class constant so code holding a base-typed reference can tell which record
        /// it has.
        /// </summary>
        public override ushort Type_Id
        {
            get
            {
                return SaraFpgaStatus.TypeId;
            }
        }

        /// <summary>
        /// Every instance hashes to 0, so instances that compare equal share a hash code even after
        /// setters change their fields.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }
        
        /// <summary>
        /// Uses the field comparison only when the runtime type is exactly SaraFpgaStatus. A
        /// subclass instance is handed to base.Equals instead. A null argument returns false before
        /// any field is touched.
        /// </summary>
        public override bool Equals(object obj)
        {
            if ((obj == null))
            {
                return false;
            }
            if ((obj.GetType() == typeof(SaraFpgaStatus)))
            {
                SaraFpgaStatus value = ((SaraFpgaStatus)(obj));
                // Each check delegates to that field's own Equals, so array fields compare however
                // TArray defines equality. The first mismatch returns false without checking later
                // fields.
                if ((!this.spiLoopRegOut.Equals(value.spiLoopRegOut)))
                {
                    return false;
                }
                if ((!this.fwVersion.Equals(value.fwVersion)))
                {
                    return false;
                }
                if ((!this.statusFlags.Equals(value.statusFlags)))
                {
                    return false;
                }
                if ((!this.memRegStartAddress.Equals(value.memRegStartAddress)))
                {
                    return false;
                }
                if ((!this.memRegDacSwitch.Equals(value.memRegDacSwitch)))
                {
                    return false;
                }
                if ((!this.memRegWriteEnabled.Equals(value.memRegWriteEnabled)))
                {
                    return false;
                }
                if ((!this.memRegNumberOfLastWrites.Equals(value.memRegNumberOfLastWrites)))
                {
                    return false;
                }
                if ((!this.lastWrittenData.Equals(value.lastWrittenData)))
                {
                    return false;
                }
                if ((!this.dac1TableSize.Equals(value.dac1TableSize)))
                {
                    return false;
                }
                // The enum fields compare by value through the boxed Equals on the enum.
                if ((!this.dac1Mode.Equals(value.dac1Mode)))
                {
                    return false;
                }
                if ((!this.dac1Running.Equals(value.dac1Running)))
                {
                    return false;
                }
                if ((!this.dacTriggOffset.Equals(value.dacTriggOffset)))
                {
                    return false;
                }
                if ((!this.dac1FixStart.Equals(value.dac1FixStart)))
                {
                    return false;
                }
                if ((!this.dac1NumberOfTables.Equals(value.dac1NumberOfTables)))
                {
                    return false;
                }
                if ((!this.dac1End.Equals(value.dac1End)))
                {
                    return false;
                }
                if ((!this.dac1SingleTableIndex.Equals(value.dac1SingleTableIndex)))
                {
                    return false;
                }
                if ((!this.dac2TableSize.Equals(value.dac2TableSize)))
                {
                    return false;
                }
                if ((!this.dac2Mode.Equals(value.dac2Mode)))
                {
                    return false;
                }
                if ((!this.dac2Running.Equals(value.dac2Running)))
                {
                    return false;
                }
                if ((!this.dac2FixStart.Equals(value.dac2FixStart)))
                {
                    return false;
                }
                if ((!this.dac2NumberOfTables.Equals(value.dac2NumberOfTables)))
                {
                    return false;
                }
                if ((!this.dac2End.Equals(value.dac2End)))
                {
                    return false;
                }
                if ((!this.dac2SingleTableIndex.Equals(value.dac2SingleTableIndex)))
                {
                    return false;
                }
                // Reached only when all 23 fields matched in turn.
                return true;
            }
            else
            {
                // Any other runtime type, including a subclass, is decided by the base class
                // comparison.
                return base.Equals(obj);
            }
        }
        
        /// <summary>
        /// Two null references are equal, and a null left operand is unequal to anything else.
        /// Otherwise the result comes from Equals, which returns false for a null right operand.
        /// Example: x == null with x non-null reaches a.Equals(null) and yields false.
        /// </summary>
        public static bool operator == (SaraFpgaStatus a, SaraFpgaStatus b)
        {
            if (object.ReferenceEquals(a, null) && object.ReferenceEquals(b, null))
            {
                return true;
            }
            if (object.ReferenceEquals(a, null))
            {
                return false;
            }
            return a.Equals(b);
        }
        
        public static bool operator != (SaraFpgaStatus a, SaraFpgaStatus b)
        {
            // Defined as the negation of == so both operators share the same null handling.
            return (a == b) == false;
        }
        
        /// <summary>
        /// Writes the 23 fields in declaration order. ParseBinaryStream reads them back in exactly
        /// this order, so adding, removing or moving a field here needs the matching edit there, or
        /// every later field is misread.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                this.spiLoopRegOut.ToBinaryStream(writer);
                this.fwVersion.ToBinaryStream(writer);
                this.statusFlags.ToBinaryStream(writer);
                this.memRegStartAddress.ToBinaryStream(writer);
                // Enum-valued fields are plain enums rather than wrapper types, so they are
                // written through the shared WriteEnum helper. This happens at their fixed
                // position in the sequence.
                Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<Brimeto.Sally.EdmTest.RfeFpgaDac>(this.memRegDacSwitch, writer);
                this.memRegWriteEnabled.ToBinaryStream(writer);
                this.memRegNumberOfLastWrites.ToBinaryStream(writer);
                this.lastWrittenData.ToBinaryStream(writer);
                this.dac1TableSize.ToBinaryStream(writer);
                Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<Brimeto.Sally.EdmService.SaraFpgaDacMode>(this.dac1Mode, writer);
                this.dac1Running.ToBinaryStream(writer);
                this.dacTriggOffset.ToBinaryStream(writer);
                this.dac1FixStart.ToBinaryStream(writer);
                this.dac1NumberOfTables.ToBinaryStream(writer);
                this.dac1End.ToBinaryStream(writer);
                this.dac1SingleTableIndex.ToBinaryStream(writer);
                this.dac2TableSize.ToBinaryStream(writer);
                Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<Brimeto.Sally.EdmService.SaraFpgaDacMode>(this.dac2Mode, writer);
                this.dac2Running.ToBinaryStream(writer);
                this.dac2FixStart.ToBinaryStream(writer);
                this.dac2NumberOfTables.ToBinaryStream(writer);
                this.dac2End.ToBinaryStream(writer);
                this.dac2SingleTableIndex.ToBinaryStream(writer);
            }
            catch (System.Exception )
            {
                // Rethrows the same exception with its stack trace intact. Any fields already
                // written stay in the writer's stream.
                throw;
            }
        }
        
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                // Each UnPack assigns straight into the field through an out argument. If a later
                // read fails, fields read before it keep their new values, leaving the record
                // partly updated.
                Brimeto.Types.Globals.UnPack(reader, out this.spiLoopRegOut);
                Brimeto.Types.Globals.UnPack(reader, out this.fwVersion);
                Brimeto.Types.Globals.UnPack(reader, out this.statusFlags);
                Brimeto.Types.Globals.UnPack(reader, out this.memRegStartAddress);
                // Enum fields are read with ReadEnum and cast to their field type, matching the
                // WriteEnum calls at the same positions on the write side.
                this.memRegDacSwitch = ((Brimeto.Sally.EdmTest.RfeFpgaDac)(Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<Brimeto.Sally.EdmTest.RfeFpgaDac>(reader)));
                Brimeto.Types.Globals.UnPack(reader, out this.memRegWriteEnabled);
                Brimeto.Types.Globals.UnPack(reader, out this.memRegNumberOfLastWrites);
                // The array is unpacked on its own terms; its length is not checked against
                // memRegNumberOfLastWrites, which was read just before it.
                Brimeto.Types.Globals.UnPack(reader, out this.lastWrittenData);
                Brimeto.Types.Globals.UnPack(reader, out this.dac1TableSize);
                this.dac1Mode = ((Brimeto.Sally.EdmService.SaraFpgaDacMode)(Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<Brimeto.Sally.EdmService.SaraFpgaDacMode>(reader)));
                Brimeto.Types.Globals.UnPack(reader, out this.dac1Running);
                Brimeto.Types.Globals.UnPack(reader, out this.dacTriggOffset);
                Brimeto.Types.Globals.UnPack(reader, out this.dac1FixStart);
                Brimeto.Types.Globals.UnPack(reader, out this.dac1NumberOfTables);
                Brimeto.Types.Globals.UnPack(reader, out this.dac1End);
                Brimeto.Types.Globals.UnPack(reader, out this.dac1SingleTableIndex);
                Brimeto.Types.Globals.UnPack(reader, out this.dac2TableSize);
                this.dac2Mode = ((Brimeto.Sally.EdmService.SaraFpgaDacMode)(Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<Brimeto.Sally.EdmService.SaraFpgaDacMode>(reader)));
                Brimeto.Types.Globals.UnPack(reader, out this.dac2Running);
                Brimeto.Types.Globals.UnPack(reader, out this.dac2FixStart);
                Brimeto.Types.Globals.UnPack(reader, out this.dac2NumberOfTables);
                Brimeto.Types.Globals.UnPack(reader, out this.dac2End);
                Brimeto.Types.Globals.UnPack(reader, out this.dac2SingleTableIndex);
                // Marked Complete only after the last field is read, so a Complete status means
                // every field came from this stream.
                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception )
            {
                // Records the failure before rethrowing, so a caller that catches the exception
                // can still see the record was not fully parsed.
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
    
    /// <summary>
    /// Pairs one frequency with its amplitude as a serializable record. The same two values, in the
    /// same order, drive equality and the wire layout.
    /// </summary>
    [Brimeto.Types.DataAttribute()]
    
    public class FrequencyComponent : Brimeto.Types.Devices.DeviceValueType
    {
        
        /// <summary>
        /// Numeric identifier for this record, returned by Type_Id; it sits between the other two
        /// record identifiers in this namespace.
        /// </summary>
        public const ushort TypeId = 11267;
        
        private Brimeto.Types.TD64 frequency;
        
        private Brimeto.Types.TD64 amplitude;
        
        /// <summary>
        /// Both fields start as fresh wrapper instances so an unset component can still be compared
        /// and serialized.
        /// </summary>
        public FrequencyComponent()
        {
            this.frequency = new Brimeto.Types.TD64();
            this.amplitude = new Brimeto.Types.TD64();
        }
        
        /// <summary>
        /// Stores both arguments without checks; a null surfaces only when Equals or ToBinaryStream
        /// calls into that field.
        /// </summary>
        public FrequencyComponent(Brimeto.Types.TD64 frequency, Brimeto.Types.TD64 amplitude)
        {
            this.frequency = frequency;
            this.amplitude = amplitude;
        }
        
        /// <summary> Single Frequency Component
        /// </summary>
        public Brimeto.Types.TD64 Frequency
        {
            get
            {
                return this.frequency;
            }
            set
            {
                this.frequency = value;
            }
        }
        
        /// <summary> The magnitude of the frequency component
        /// </summary>
        public Brimeto.Types.TD64 Amplitude
        {
            get
            {
                return this.amplitude;
            }
            set
            {
                this.amplitude = value;
            }
        }
        
        /// <summary>
        /// Lets base-typed code identify this record by its constant.
        /// </summary>
        public override ushort Type_Id
        {
            get
            {
                return FrequencyComponent.TypeId;
            }
        }

        /// <summary>
        /// Constant hash, so equal components always share a hash code even after a setter changes
        /// a field.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }
        
        /// <summary>
        /// Follows the same exact-type rule as the status record. Frequency is compared first, then
        /// amplitude, and a mismatch in either returns false. Subclass instances go to base.Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            if ((obj == null))
            {
                return false;
            }
            if ((obj.GetType() == typeof(FrequencyComponent)))
            {
                FrequencyComponent value = ((FrequencyComponent)(obj));
                if ((!this.frequency.Equals(value.frequency)))
                {
                    return false;
                }
                if ((!this.amplitude.Equals(value.amplitude)))
                {
                    return false;
                }
                return true;
            }
            else
            {
                return base.Equals(obj);
            }
        }
        
        /// <summary>
        /// Both operands null gives true, a null left operand gives false, and anything else defers
        /// to Equals.
        /// </summary>
        public static bool operator == (FrequencyComponent a, FrequencyComponent b)
        {
            if (object.ReferenceEquals(a, null) && object.ReferenceEquals(b, null))
            {
                return true;
            }
            if (object.ReferenceEquals(a, null))
            {
                return false;
            }
            return a.Equals(b);
        }
        
        public static bool operator != (FrequencyComponent a, FrequencyComponent b)
        {
            // Negates == so inequality mirrors the same null rules.
            return (a == b) == false;
        }
        
        /// <summary>
        /// Wire layout is frequency followed by amplitude; ParseBinaryStream must read them in that
        /// same order.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                this.frequency.ToBinaryStream(writer);
                this.amplitude.ToBinaryStream(writer);
            }
            catch (System.Exception )
            {
                throw;
            }
        }
        
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                // Frequency is read before amplitude. If the second read fails, frequency already
                // holds the new value.
                Brimeto.Types.Globals.UnPack(reader, out this.frequency);
                Brimeto.Types.Globals.UnPack(reader, out this.amplitude);
                // Complete is set only after both values have been read.
                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception )
            {
                // Marks the failure and passes the exception on unchanged.
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
    
    /// <summary>
    /// Couples one sample value with the TU32 time stamp it was taken at. Time precedes the sample
    /// both on the wire and in the equality check.
    /// </summary>
    [Brimeto.Types.DataAttribute()]
    
    public class SampleTimeStamped : Brimeto.Types.Devices.DeviceValueType
    {
        
        /// <summary>
        /// Identifier for this record; the three records here use consecutive values.
        /// </summary>
        public const ushort TypeId = 11268;
        
        private Brimeto.Types.TU32 time;
        
        private Brimeto.Types.TD64 sample;
        
        /// <summary>
        /// Fresh wrappers for both fields keep an unset record comparable and serializable.
        /// </summary>
        public SampleTimeStamped()
        {
            this.time = new Brimeto.Types.TU32();
            this.sample = new Brimeto.Types.TD64();
        }
        
        /// <summary>
        /// Stores both arguments as given, with no null or range checks.
        /// </summary>
        public SampleTimeStamped(Brimeto.Types.TU32 time, Brimeto.Types.TD64 sample)
        {
            this.time = time;
            this.sample = sample;
        }
        
        /// <summary> Time Stamp for the given Sample
        /// </summary>
        public Brimeto.Types.TU32 Time
        {
            get
            {
                return this.time;
            }
            set
            {
                this.time = value;
            }
        }
        
        /// <summary> Measured Sample at the given time stamp
        /// </summary>
        public Brimeto.Types.TD64 Sample
        {
            get
            {
                return this.sample;
            }
            set
            {
                this.sample = value;
            }
        }
        
        /// <summary>
        /// Returns the class constant for identification through a base-typed reference.
        /// </summary>
        public override ushort Type_Id
        {
            get
            {
                return SampleTimeStamped.TypeId;
            }
        }

        /// <summary>
        /// Constant hash keeps equal instances hashing alike regardless of later field changes.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }
        
        /// <summary>
        /// Requires an exact type match before comparing the fields, with time compared before
        /// sample. Other types, including subclasses, fall through to base.Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            if ((obj == null))
            {
                return false;
            }
            if ((obj.GetType() == typeof(SampleTimeStamped)))
            {
                SampleTimeStamped value = ((SampleTimeStamped)(obj));
                if ((!this.time.Equals(value.time)))
                {
                    return false;
                }
                if ((!this.sample.Equals(value.sample)))
                {
                    return false;
                }
                return true;
            }
            else
            {
                return base.Equals(obj);
            }
        }
        
        /// <summary>
        /// Two nulls are equal, a null left operand is unequal, and otherwise the result comes from
        /// Equals.
        /// </summary>
        public static bool operator == (SampleTimeStamped a, SampleTimeStamped b)
        {
            if (object.ReferenceEquals(a, null) && object.ReferenceEquals(b, null))
            {
                return true;
            }
            if (object.ReferenceEquals(a, null))
            {
                return false;
            }
            return a.Equals(b);
        }
        
        public static bool operator != (SampleTimeStamped a, SampleTimeStamped b)
        {
            // Implemented as the negation of == so both operators agree.
            return (a == b) == false;
        }
        
        /// <summary>
        /// Writes the time stamp then the sample, the order ParseBinaryStream expects.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                this.time.ToBinaryStream(writer);
                this.sample.ToBinaryStream(writer);
            }
            catch (System.Exception )
            {
                throw;
            }
        }
        
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                // Time is unpacked first. A failure reading the sample leaves the new time in
                // place and the old sample untouched.
                Brimeto.Types.Globals.UnPack(reader, out this.time);
                Brimeto.Types.Globals.UnPack(reader, out this.sample);
                // Set to Complete only once both fields have been read.
                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception )
            {
                // Records the failure before the exception leaves the method.
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
    
    /// <summary>This event is emitted when the power state of the
    ///SRX reaches its target state.
    ///</summary>
    [Brimeto.Types.DeviceEventAttribute()]
    
    public class SrxPowerStateReached_Event : Brimeto.Types.Devices.DeviceEventFromServer<SrxPowerStateReached_Event>
    {
        
        /// <summary>
        /// Function id returned by Func_Id. The three power-state events share one interface id and
        /// are told apart by this value: 4, 6 and 8 here.
        /// </summary>
        public const byte Id = 4;
        
        /// <summary>
        /// The event's whole payload: a single enum value written and read through the enum
        /// helpers.
        /// </summary>
        private Brimeto.Sally.EdmService.SrxPowerState state;
        
        /// <summary>
        /// Starts at Off so an event that was never filled still carries a defined state.
        /// </summary>
        public SrxPowerStateReached_Event()
        {
            this.state = Brimeto.Sally.EdmService.SrxPowerState.Off;
        }
        
        public SrxPowerStateReached_Event(Brimeto.Sally.EdmService.SrxPowerState state)
        {
            this.state = state;
        }
        
        /// <summary> contains the actual state
        /// </summary>
        public Brimeto.Sally.EdmService.SrxPowerState State
        {
            get
            {
                return this.state;
            }
            set
            {
                this.state = value;
            }
        }
        
        /// <summary>
        /// Exposes the class constant through the base-class property.
        /// </summary>
        public override byte Func_Id
        {
            get
            {
                return SrxPowerStateReached_Event.Id;
            }
        }
        
        /// <summary>
        /// Fixed at false for every instance; the DefaultValue attribute declares that same value
        /// in component-model metadata.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Fixed name string, matching the class name without its _Event suffix.
        /// </summary>
        public override string Func_Name
        {
            get
            {
                return "SrxPowerStateReached";
            }
        }

        /// <summary>
        /// Interface id shared with the RFE and FAT power-state events in this namespace.
        /// </summary>
        public override byte Func_InterfaceId
        {
            get
            {
                return 44;
            }
        }
        
        /// <summary>
        /// The payload is just the state, written through WriteEnum.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<Brimeto.Sally.EdmService.SrxPowerState>(this.state, writer);
            }
            catch (System.Exception )
            {
                throw;
            }
        }
        
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                // Casts the ReadEnum result back to the state type; a failure here leaves the
                // previous state in place.
                this.state = ((Brimeto.Sally.EdmService.SrxPowerState)(Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<Brimeto.Sally.EdmService.SrxPowerState>(reader)));
                // Complete is set only after the state has been read.
                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception )
            {
                // Marks the event as failed before rethrowing.
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
    
    /// <summary>This event is emitted when the power state of the RFE
    ///reaches its target state.
    ///</summary>
    [Brimeto.Types.DeviceEventAttribute()]
    
    public class RfePowerStateReached_Event : Brimeto.Types.Devices.DeviceEventFromServer<RfePowerStateReached_Event>
    {
        
        /// <summary>
        /// Distinguishes this event from the SRX and FAT events that share the same interface id.
        /// </summary>
        public const byte Id = 6;
        
        private Brimeto.Sally.EdmService.RfePowerState state;
        
        public RfePowerStateReached_Event()
        {
            // Defaults to Invalid, so an unfilled event reports that member rather than a real
            // power state.
            this.state = Brimeto.Sally.EdmService.RfePowerState.Invalid;
        }
        
        /// <summary>
        /// Stores the given state unchecked.
        /// </summary>
        public RfePowerStateReached_Event(Brimeto.Sally.EdmService.RfePowerState state)
        {
            this.state = state;
        }
        
        /// <summary> contains the actual state
        /// </summary>
        public Brimeto.Sally.EdmService.RfePowerState State
        {
            get
            {
                return this.state;
            }
            set
            {
                this.state = value;
            }
        }
        
        /// <summary>
        /// Returns the class constant through the base-class property.
        /// </summary>
        public override byte Func_Id
        {
            get
            {
                return RfePowerStateReached_Event.Id;
            }
        }
        
        /// <summary>
        /// Always reports false; the attribute declares the same default in component-model
        /// metadata.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Name string that mirrors the class name without the suffix.
        /// </summary>
        public override string Func_Name
        {
            get
            {
                return "RfePowerStateReached";
            }
        }

        /// <summary>
        /// Same interface id as the other two power-state events.
        /// </summary>
        public override byte Func_InterfaceId
        {
            get
            {
                return 44;
            }
        }
        
        /// <summary>
        /// Serializes only the state enum.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<Brimeto.Sally.EdmService.RfePowerState>(this.state, writer);
            }
            catch (System.Exception )
            {
                throw;
            }
        }
        
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                // Reads the single enum and casts it to RfePowerState; the read order must match
                // the single write above.
                this.state = ((Brimeto.Sally.EdmService.RfePowerState)(Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<Brimeto.Sally.EdmService.RfePowerState>(reader)));
                // Marks the event Complete once its only field has been read.
                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception )
            {
                // Records the failure so callers that catch the exception can see it, then
                // rethrows.
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
    
    /// <summary>This event is emitted when the power state of the FAT
    ///reaches its target state.
    ///</summary>
    [Brimeto.Types.DeviceEventAttribute()]
    
    public class FatPowerStateReached_Event : Brimeto.Types.Devices.DeviceEventFromServer<FatPowerStateReached_Event>
    {
        
        /// <summary>
        /// Function id for the FAT event; the SRX and RFE events use 4 and 6 on the same interface.
        /// </summary>
        public const byte Id = 8;
        
        private Brimeto.Sally.EdmService.FatPowerState state;
        
        public FatPowerStateReached_Event()
        {
            // Uses the type's default value instead of a named member, unlike the SRX and RFE
            // events.
            this.state = new Brimeto.Sally.EdmService.FatPowerState();
        }
        
        /// <summary>
        /// Stores the given state without validation.
        /// </summary>
        public FatPowerStateReached_Event(Brimeto.Sally.EdmService.FatPowerState state)
        {
            this.state = state;
        }
        
        /// <summary> contains the actual state
        /// </summary>
        public Brimeto.Sally.EdmService.FatPowerState State
        {
            get
            {
                return this.state;
            }
            set
            {
                this.state = value;
            }
        }
        
        /// <summary>
        /// Reports the class constant through the base-class property.
        /// </summary>
        public override byte Func_Id
        {
            get
            {
                return FatPowerStateReached_Event.Id;
            }
        }
        
        /// <summary>
        /// Fixed at false, with the attribute stating the same default.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Name string derived from the class name without its suffix.
        /// </summary>
        public override string Func_Name
        {
            get
            {
                return "FatPowerStateReached";
            }
        }

        /// <summary>
        /// Interface id shared by all three power-state events.
        /// </summary>
        public override byte Func_InterfaceId
        {
            get
            {
                return 44;
            }
        }
        
        /// <summary>
        /// Writes the state through the shared enum helper, exactly like the other two events.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<Brimeto.Sally.EdmService.FatPowerState>(this.state, writer);
            }
            catch (System.Exception )
            {
                throw;
            }
        }
        
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                // Reads the enum back and casts it to FatPowerState, mirroring the single write.
                this.state = ((Brimeto.Sally.EdmService.FatPowerState)(Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<Brimeto.Sally.EdmService.FatPowerState>(reader)));
                // Complete only after the state has been read successfully.
                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception )
            {
                // Marks the event as failed, then lets the exception propagate unchanged.
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
}
