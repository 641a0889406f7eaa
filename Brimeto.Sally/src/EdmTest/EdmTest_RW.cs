/*
 * Defines the request and response messages for FPGA-related device commands. Every class here
 * reports interface id 21, a timeout of 0 and a one-byte function id from 130 to 138, and a
 * request and a response for the same command share that id and name. ToBinaryStream writes a
 * message's payload fields to a BinaryWriter in a fixed order, and ParseBinaryStream reads the
 * same fields back in that order. Parsing sets Parsed to Complete only after every field is read;
 * if any read throws, it sets Parsed to Failed and rethrows. The field order in these two methods
 * is the wire format, so they must always change together.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.EdmTest {
    #region Send all samples
    /// <summary>
    /// Response to command 130. It has an empty payload, so serializing writes no bytes and parsing
    /// consumes none before it reports itself complete.
    /// </summary>
    [Response]
    public class SendAllSamples_Response : DeviceResponse<SendAllSamples_Response> {
        /// <summary>
        /// Constant returned by Func_Id. Because it is a const, callers can name the command id
        /// without creating an instance.
        /// </summary>
        public const byte Id = 130;

        public SendAllSamples_Response() {}

        /// <summary>
        /// The DefaultValue(false) attribute matches what the getter returns, so
        /// System.ComponentModel tools such as property grids treat the property as being at its
        /// default.
        /// </summary>
        [DefaultValue(false)]
        public override bool IsInternal {
            get { return false; }
        }

        public override byte Func_Id {
            get { return Id; }
        }

        public override string Func_Name {
            get { return "SendAllSamples"; }
        }

        /// <summary>
        /// Interface id 21 is what every request and response in this file returns.
        /// </summary>
        public override byte Func_InterfaceId {
            get { return 21; }
        }

        /// <summary>
        /// Every message in this file returns 0 here. Any change to this value affects only the one
        /// message whose override it is.
        /// </summary>
        public override TU16 DefaultTimeOut {
            get { return 0; }
        }

        /// <summary>
        /// Writes nothing, because this response has no payload fields.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer) {
            try {
            } catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Reads nothing from the reader and only records a successful parse. The reader position
        /// is left where it was on entry.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                this.Parsed = ParsedStatus.Complete;
            } catch (Exception) {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
    #endregion

    #region Read Status
    /// <summary>
    /// Request for command 131 with an empty body. The status values come back in
    /// FpgaStatus_Response, which uses the same id and name.
    /// </summary>
    [Request]
    public class FpgaStatus_Request : DeviceRequest<FpgaStatus_Request> {
        /// <summary>
        /// Shares the value 131 with FpgaStatus_Response.
        /// </summary>
        public const byte Id = 131;

        public FpgaStatus_Request() {}

        [DefaultValue(false)]
        public override bool IsInternal {
            get { return false; }
        }

        public override byte Func_Id {
            get { return Id; }
        }

        public override string Func_Name {
            get { return "FpgaStatus"; }
        }

        public override byte Func_InterfaceId {
            get { return 21; }
        }

        public override TU16 DefaultTimeOut {
            get { return 0; }
        }

        /// <summary>
        /// This request has no payload, so the body stays empty.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer) {
            try {
            } catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Nothing to read; a parse only marks the request complete.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                this.Parsed = ParsedStatus.Complete;
            } catch (Exception) {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Status reply for command 131: a 32-bit version, then eleven TBool flags. These are two ADC
    /// out-of-range indicators, a calibration-running flag and eight PLL lock flags, in the order
    /// the fields are declared.
    /// </summary>
    [Response]
    public class FpgaStatus_Response : DeviceResponse<FpgaStatus_Response> {
        public const byte Id = 131;

        /// <summary>
        /// The declaration order of these twelve fields matches the order used by both
        /// ToBinaryStream and ParseBinaryStream. The compiler does not enforce this, so keep the
        /// three in step by hand.
        /// </summary>
        private TU32 version;
        private TBool adcIoutOfRange;
        private TBool adcQoutOfRange;
        private TBool calibrationRunning;
        private TBool pll125MhzLocked;
        private TBool pll100MhzLocked;
        private TBool pll3Locked;
        private TBool pll4Locked;
        private TBool pll5Locked;
        private TBool pll6Locked;
        private TBool pll7Locked;
        private TBool pll8Locked;

        /// <summary>
        /// Gives each field a freshly constructed value object. A response made this way holds a
        /// value in every field before ToBinaryStream is called, and serializing it writes the
        /// types' default values.
        /// </summary>
        public FpgaStatus_Response() {
            this.version = new TU32();
            this.adcIoutOfRange = new TBool();
            this.adcQoutOfRange = new TBool();
            this.calibrationRunning = new TBool();
            this.pll125MhzLocked = new TBool();
            this.pll100MhzLocked = new TBool();
            this.pll3Locked = new TBool();
            this.pll4Locked = new TBool();
            this.pll5Locked = new TBool();
            this.pll6Locked = new TBool();
            this.pll7Locked = new TBool();
            this.pll8Locked = new TBool();
        }

        /// <summary>
        /// Stores the twelve arguments exactly as given, without checks. The parameter order is the
        /// same as the wire order, so a reply can be built by listing the values in transmission
        /// order.
        /// </summary>
        public FpgaStatus_Response(TU32 version,
                                   TBool adcIoutOfRange,
                                   TBool adcQoutOfRange,
                                   TBool calibrationRunning,
                                   TBool pll125MhzLocked,
                                   TBool pll100MhzLocked,
                                   TBool pll3Locked,
                                   TBool pll4Locked,
                                   TBool pll5Locked,
                                   TBool pll6Locked,
                                   TBool pll7Locked,
                                   TBool pll8Locked) {
            this.version = version;
            this.adcIoutOfRange = adcIoutOfRange;
            this.adcQoutOfRange = adcQoutOfRange;
            this.calibrationRunning = calibrationRunning;
            this.pll125MhzLocked = pll125MhzLocked;
            this.pll100MhzLocked = pll100MhzLocked;
            this.pll3Locked = pll3Locked;
            this.pll4Locked = pll4Locked;
            this.pll5Locked = pll5Locked;
            this.pll6Locked = pll6Locked;
            this.pll7Locked = pll7Locked;
            this.pll8Locked = pll8Locked;
        }

        /// <summary>
        /// Plain accessors over the fields. A value set here is what the next ToBinaryStream call
        /// writes.
        /// </summary>
        public TU32 Version {
            get { return this.version; }
            set { this.version = value; }
        }

        public TBool AdcIoutOfRange {
            get { return this.adcIoutOfRange; }
            set { this.adcIoutOfRange = value; }
        }

        public TBool AdcQoutOfRange {
            get { return this.adcQoutOfRange; }
            set { this.adcQoutOfRange = value; }
        }

        public TBool CalibrationRunning {
            get { return this.calibrationRunning; }
            set { this.calibrationRunning = value; }
        }

        /// <summary>
        /// The eight PLL flags are independent TBool values; no code here derives one from another
        /// or from the version.
        /// </summary>
        public TBool Pll125MhzLocked {
            get { return this.pll125MhzLocked; }
            set { this.pll125MhzLocked = value; }
        }

        public TBool Pll100MhzLocked {
            get { return this.pll100MhzLocked; }
            set { this.pll100MhzLocked = value; }
        }

        public TBool Pll3Locked {
            get { return this.pll3Locked; }
            set { this.pll3Locked = value; }
        }

        public TBool Pll4Locked {
            get { return this.pll4Locked; }
            set { this.pll4Locked = value; }
        }

        public TBool Pll5Locked {
            get { return this.pll5Locked; }
            set { this.pll5Locked = value; }
        }

        public TBool Pll6Locked {
            get { return this.pll6Locked; }
            set { this.pll6Locked = value; }
        }

        public TBool Pll7Locked {
            get { return this.pll7Locked; }
            set { this.pll7Locked = value; }
        }

        public TBool Pll8Locked {
            get { return this.pll8Locked; }
            set { this.pll8Locked = value; }
        }

        [DefaultValue(false)]
        public override bool IsInternal {
            get { return false; }
        }

        public override byte Func_Id {
            get { return Id; }
        }

        public override string Func_Name {
            get { return "FpgaStatus"; }
        }

        public override byte Func_InterfaceId {
            get { return 21; }
        }

        public override TU16 DefaultTimeOut {
            get { return 0; }
        }

        /// <summary>
        /// Writes the version first, then the eleven flags. Each value's own ToBinaryStream decides
        /// how many bytes it takes, so the total payload size follows from the TU32 and TBool
        /// encodings.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer) {
            try {
                this.version.ToBinaryStream(writer);
                this.adcIoutOfRange.ToBinaryStream(writer);
                this.adcQoutOfRange.ToBinaryStream(writer);
                this.calibrationRunning.ToBinaryStream(writer);
                this.pll125MhzLocked.ToBinaryStream(writer);
                this.pll100MhzLocked.ToBinaryStream(writer);
                this.pll3Locked.ToBinaryStream(writer);
                this.pll4Locked.ToBinaryStream(writer);
                this.pll5Locked.ToBinaryStream(writer);
                this.pll6Locked.ToBinaryStream(writer);
                this.pll7Locked.ToBinaryStream(writer);
                this.pll8Locked.ToBinaryStream(writer);
            } catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Reads the twelve fields in the order ToBinaryStream wrote them, assigning each one
        /// directly through out. If a read throws, the fields before it already hold their new
        /// values and the rest keep their old ones. Parsed then becomes Failed and the exception is
        /// rethrown.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                Globals.UnPack(reader, out this.version);
                Globals.UnPack(reader, out this.adcIoutOfRange);
                Globals.UnPack(reader, out this.adcQoutOfRange);
                Globals.UnPack(reader, out this.calibrationRunning);
                Globals.UnPack(reader, out this.pll125MhzLocked);
                Globals.UnPack(reader, out this.pll100MhzLocked);
                Globals.UnPack(reader, out this.pll3Locked);
                Globals.UnPack(reader, out this.pll4Locked);
                Globals.UnPack(reader, out this.pll5Locked);
                Globals.UnPack(reader, out this.pll6Locked);
                Globals.UnPack(reader, out this.pll7Locked);
                Globals.UnPack(reader, out this.pll8Locked);
                // Complete is set only after the last PLL flag has been read, so a truncated
                // stream never leaves this response marked complete.
                this.Parsed = ParsedStatus.Complete;
            } catch (Exception) {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
    #endregion

    #region Read FPGA register
    /// <summary>
    /// Request for command 132 with no payload. The register bits are returned in
    /// ReadFpgaActionBits_Response.
    /// </summary>
    [Request]
    public class ReadFpgaActionBits_Request : DeviceRequest<ReadFpgaActionBits_Request> {
        public const byte Id = 132;

        public ReadFpgaActionBits_Request() {}

        [DefaultValue(false)]
        public override bool IsInternal {
            get { return false; }
        }

        public override byte Func_Id {
            get { return Id; }
        }

        public override string Func_Name {
            get { return "ReadFpgaActionBits"; }
        }

        public override byte Func_InterfaceId {
            get { return 21; }
        }

        public override TU16 DefaultTimeOut {
            get { return 0; }
        }

        /// <summary>
        /// Empty payload: nothing is written.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer) {
            try {
            } catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Reads nothing; only Parsed changes.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                this.Parsed = ParsedStatus.Complete;
            } catch (Exception) {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Reply for command 132 that carries a TArray of FpgaActionRegisterBit entries as its whole
    /// payload.
    /// </summary>
    [Response]
    public class ReadFpgaActionBits_Response : DeviceResponse<ReadFpgaActionBits_Response> {
        public const byte Id = 132;

        /// <summary>
        /// Kept as a TArray so the field can serialize itself in ToBinaryStream. Bits exposes it as
        /// a plain array.
        /// </summary>
        private TArray<FpgaActionRegisterBit> bits;

        /// <summary>
        /// Starts with a default-constructed TArray, so the field holds a value before the first
        /// parse or write.
        /// </summary>
        public ReadFpgaActionBits_Response() {
            this.bits = new TArray<FpgaActionRegisterBit>();
        }

        public ReadFpgaActionBits_Response(TArray<FpgaActionRegisterBit> bits) {
            this.bits = bits;
        }

        /// <summary>
        /// The getter returns the TArray as FpgaActionRegisterBit[] and the setter stores an array
        /// into the TArray field. For this to compile, the two types must convert in both
        /// directions; whether that copies the elements depends on TArray.
        /// </summary>
        public FpgaActionRegisterBit[] Bits {
            get {return this.bits; }
            set {this.bits = value; }
        }

        [DefaultValue(false)]
        public override bool IsInternal {
            get { return false; }
        }

        public override byte Func_Id {
            get { return Id; }
        }

        public override string Func_Name {
            get { return "ReadFpgaActionBits"; }
        }

        public override byte Func_InterfaceId {
            get { return 21; }
        }

        public override TU16 DefaultTimeOut {
            get { return 0; }
        }

        /// <summary>
        /// Hands the whole payload to the TArray's own ToBinaryStream, so the array decides its
        /// encoding, including any element count it writes.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer) {
            try {
                this.bits.ToBinaryStream(writer);
            } catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Reads the array back through the Globals.UnPack overload for this TArray type, using the
        /// array's own encoding.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                // The out assignment replaces the field with the array just read. Any array stored
                // earlier through Bits or the constructor is no longer referenced by this
                // response.
                Globals.UnPack(reader, out this.bits);
                this.Parsed = ParsedStatus.Complete;
            } catch (Exception) {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
    #endregion

    #region Set FPGA register
    /// <summary>
    /// Request for command 133. It names one action-register bit and the status to give it, encoded
    /// as a TU8 bit number followed by an enum.
    /// </summary>
    [Request]
    public class SetFpgaActionBit_Request : DeviceRequest<SetFpgaActionBit_Request> {
        public const byte Id = 133;

        /// <summary>
        /// Bit index as a TU8. No range check is made here against the number of bits that
        /// ReadFpgaActionBits_Response reports.
        /// </summary>
        private TU8 bitNumber;
        /// <summary>
        /// This enum type lives in the Mx35Test namespace and is reused here for FPGA action bits.
        /// </summary>
        private Mx35Test.RegisterBitStatus wantedStatus;

        /// <summary>
        /// Defaults to a default TU8 bit number and a wanted status of Cleared. A request sent
        /// without setting anything therefore asks to clear that bit.
        /// </summary>
        public SetFpgaActionBit_Request() {
            this.bitNumber = new TU8();
            this.wantedStatus = Brimeto.Sally.Mx35Test.RegisterBitStatus.Cleared;
        }

        /// <summary>
        /// Stores both arguments as given; no check ties the bit number to any register size.
        /// </summary>
        public SetFpgaActionBit_Request(TU8 bitNumber, Mx35Test.RegisterBitStatus wantedStatus) {
            this.bitNumber = bitNumber;
            this.wantedStatus = wantedStatus;
        }

        public TU8 BitNumber {
            get { return this.bitNumber; }
            set { this.bitNumber = value; }
        }

        public Mx35Test.RegisterBitStatus WantedStatus {
            get { return this.wantedStatus; }
            set { this.wantedStatus = value; }
        }

        [DefaultValue(false)]
        public override bool IsInternal {
            get { return false; }
        }

        public override byte Func_Id {
            get { return Id; }
        }

        public override string Func_Name {
            get { return "SetFpgaActionBit"; }
        }

        public override byte Func_InterfaceId {
            get { return 21; }
        }

        public override TU16 DefaultTimeOut {
            get { return 0; }
        }

        /// <summary>
        /// Writes the bit number first, then the enum through CalrivoSerializeRoot.WriteEnum, which
        /// decides how many bytes the enum takes. ParseBinaryStream must read in the same order
        /// with the same enum type, or every later byte shifts.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer) {
            try {
                this.bitNumber.ToBinaryStream(writer);
                CalrivoSerializeRoot.WriteEnum<Mx35Test.RegisterBitStatus>(this.wantedStatus, writer);
            } catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Reads the bit number, then the enum, mirroring ToBinaryStream. Parsed becomes Failed if
        /// either read throws.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                Globals.UnPack(reader, out this.bitNumber);
                // ReadEnum gets the same type argument that ToBinaryStream passes to WriteEnum,
                // and its result is cast back to RegisterBitStatus before it is stored.
                this.wantedStatus = (Mx35Test.RegisterBitStatus) CalrivoSerializeRoot.ReadEnum<Mx35Test.RegisterBitStatus>(reader);
                this.Parsed = ParsedStatus.Complete;
            } catch (Exception) {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Acknowledgement for command 133 with an empty payload. It carries no confirmation of the
    /// bit's new state; ReadFpgaActionBits_Request can be sent to read the bits back.
    /// </summary>
    [Response]
    public class SetFpgaActionBit_Response : DeviceResponse<SetFpgaActionBit_Response> {
        public const byte Id = 133;

        public SetFpgaActionBit_Response() {}

        [DefaultValue(false)]
        public override bool IsInternal {
            get { return false; }
        }

        public override byte Func_Id {
            get { return Id; }
        }

        public override string Func_Name {
            get { return "SetFpgaActionBit"; }
        }

        public override byte Func_InterfaceId {
            get { return 21; }
        }

        public override TU16 DefaultTimeOut {
            get { return 0; }
        }

        /// <summary>
        /// No payload fields to write.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer) {
            try {
            } catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Nothing to read; the response only marks itself complete.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                this.Parsed = ParsedStatus.Complete;
            } catch (Exception) {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
    #endregion

    #region Set pulse noise levels
    /// <summary>
    /// Request for command 134 that carries two TU16 levels, high then low.
    /// </summary>
    [Request]
    public class SetFpgaPulseNoiseLevels_Request : DeviceRequest<SetFpgaPulseNoiseLevels_Request> {
        public const byte Id = 134;

        /// <summary>
        /// No code here relates high to low: the two values are sent as they are, even if low
        /// exceeds high.
        /// </summary>
        private TU16 high;
        private TU16 low;

        /// <summary>
        /// Both levels start as default TU16 values.
        /// </summary>
        public SetFpgaPulseNoiseLevels_Request() {
            this.high = new TU16();
            this.low = new TU16();
        }

        /// <summary>
        /// The parameter order, high then low, matches the wire order.
        /// </summary>
        public SetFpgaPulseNoiseLevels_Request(TU16 high, TU16 low) {
            this.high = high;
            this.low = low;
        }

        public TU16 High {
            get { return this.high; }
            set { this.high = value; }
        }

        public TU16 Low {
            get { return this.low; }
            set { this.low = value; }
        }

        [DefaultValue(false)]
        public override bool IsInternal {
            get { return false; }
        }

        public override byte Func_Id {
            get { return Id; }
        }

        public override string Func_Name {
            get { return "SetFpgaPulseNoiseLevels"; }
        }

        public override byte Func_InterfaceId {
            get { return 21; }
        }

        public override TU16 DefaultTimeOut {
            get { return 0; }
        }

        /// <summary>
        /// High is written before low. ReadFpgaPulseNoiseLevels_Response lays out its two TU16
        /// fields in the same order.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer) {
            try {
                this.high.ToBinaryStream(writer);
                this.low.ToBinaryStream(writer);
            } catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Reads high then low into the fields. If the second read throws, high already holds the
        /// new value when Parsed is set to Failed.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                Globals.UnPack(reader, out this.high);
                Globals.UnPack(reader, out this.low);
                this.Parsed = ParsedStatus.Complete;
            } catch (Exception) {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Empty acknowledgement for command 134.
    /// </summary>
    [Response]
    public class SetFpgaPulseNoiseLevels_Response : DeviceResponse<SetFpgaPulseNoiseLevels_Response> {
        public const byte Id = 134;

        public SetFpgaPulseNoiseLevels_Response() {}

        [DefaultValue(false)]
        public override bool IsInternal {
            get { return false; }
        }

        public override byte Func_Id {
            get { return Id; }
        }

        public override string Func_Name {
            get { return "SetFpgaPulseNoiseLevels"; }
        }

        public override byte Func_InterfaceId {
            get { return 21; }
        }

        public override TU16 DefaultTimeOut {
            get { return 0; }
        }

        /// <summary>
        /// Writes nothing.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer) {
            try {
            } catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Reads nothing and marks the response complete.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                this.Parsed = ParsedStatus.Complete;
            } catch (Exception) {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
    #endregion

    #region Read pulse noise levels
    /// <summary>
    /// Request for command 135 with no payload. The current levels are returned in
    /// ReadFpgaPulseNoiseLevels_Response.
    /// </summary>
    [Request]
    public class ReadFpgaPulseNoiseLevels_Request : DeviceRequest<ReadFpgaPulseNoiseLevels_Request> {
        public const byte Id = 135;

        public ReadFpgaPulseNoiseLevels_Request() {}

        [DefaultValue(false)]
        public override bool IsInternal {
            get { return false; }
        }

        public override byte Func_Id {
            get { return Id; }
        }

        public override string Func_Name {
            get { return "ReadFpgaPulseNoiseLevels"; }
        }

        public override byte Func_InterfaceId {
            get { return 21; }
        }

        public override TU16 DefaultTimeOut {
            get { return 0; }
        }

        /// <summary>
        /// No payload to write.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer) {
            try {
            } catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// No fields to read.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                this.Parsed = ParsedStatus.Complete;
            } catch (Exception) {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Reply for command 135 with the same high-then-low TU16 layout as
    /// SetFpgaPulseNoiseLevels_Request. Its High and Low values can be passed directly to that
    /// request's constructor.
    /// </summary>
    [Response]
    public class ReadFpgaPulseNoiseLevels_Response : DeviceResponse<ReadFpgaPulseNoiseLevels_Response> {
        public const byte Id = 135;

        private TU16 high;
        private TU16 low;

        /// <summary>
        /// Both levels start as default TU16 values until a parse replaces them.
        /// </summary>
        public ReadFpgaPulseNoiseLevels_Response() {
            this.high = new TU16();
            this.low = new TU16();
        }

        public ReadFpgaPulseNoiseLevels_Response(TU16 high, TU16 low) {
            this.high = high;
            this.low = low;
        }

        public TU16 High {
            get { return this.high; }
            set { this.high = value; }
        }

        public TU16 Low {
            get { return this.low; }
            set { this.low = value; }
        }

        [DefaultValue(false)]
        public override bool IsInternal {
            get { return false; }
        }

        public override byte Func_Id {
            get { return Id; }
        }

        public override string Func_Name {
            get { return "ReadFpgaPulseNoiseLevels"; }
        }

        public override byte Func_InterfaceId {
            get { return 21; }
        }

        public override TU16 DefaultTimeOut {
            get { return 0; }
        }

        /// <summary>
        /// Writes high then low, the same order ParseBinaryStream reads them.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer) {
            try {
                this.high.ToBinaryStream(writer);
                this.low.ToBinaryStream(writer);
            } catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Reads high then low. Parsed becomes Complete only after both reads succeed.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                Globals.UnPack(reader, out this.high);
                Globals.UnPack(reader, out this.low);
                this.Parsed = ParsedStatus.Complete;
            } catch (Exception) {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
    #endregion

    #region Reset FPGA
    /// <summary>
    /// Request for command 136 whose entire payload is one FpgaResetType value.
    /// </summary>
    [Request]
    public class FpgaReset_Request : DeviceRequest<FpgaReset_Request> {
        public const byte Id = 136;

        /// <summary>
        /// The reset type is stored as a plain enum, not a wrapper type, so it is serialized
        /// through CalrivoSerializeRoot rather than its own ToBinaryStream.
        /// </summary>
        private FpgaResetType type;

        /// <summary>
        /// An instance made without arguments uses FpgaResetType.None.
        /// </summary>
        public FpgaReset_Request() {
            this.type = FpgaResetType.None;
        }

        public FpgaReset_Request(FpgaResetType type) {
            this.type = type;
        }

        public FpgaResetType Type {
            get { return this.type; }
            set { this.type = value; }
        }

        [DefaultValue(false)]
        public override bool IsInternal {
            get { return false; }
        }

        public override byte Func_Id {
            get { return Id; }
        }

        public override string Func_Name {
            get { return "FpgaReset"; }
        }

        public override byte Func_InterfaceId {
            get { return 21; }
        }

        public override TU16 DefaultTimeOut {
            get { return 0; }
        }

        /// <summary>
        /// The enum is the whole payload. Its encoded width is decided by
        /// CalrivoSerializeRoot.WriteEnum.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer) {
            try {
                CalrivoSerializeRoot.WriteEnum<FpgaResetType>(this.type, writer);
            } catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Reads the single enum value back.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                // Calls ReadEnum with the same type argument that ToBinaryStream passes to
                // WriteEnum, then casts the result to FpgaResetType.
                this.type = (FpgaResetType) CalrivoSerializeRoot.ReadEnum<FpgaResetType>(reader);
                this.Parsed = ParsedStatus.Complete;
            } catch (Exception) {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Empty acknowledgement for command 136.
    /// </summary>
    [Response]
    public class FpgaReset_Response : DeviceResponse<FpgaReset_Response> {
        public const byte Id = 136;

        public FpgaReset_Response() {}

        [DefaultValue(false)]
        public override bool IsInternal {
            get { return false; }
        }

        public override byte Func_Id {
            get { return Id; }
        }

        public override string Func_Name {
            get { return "FpgaReset"; }
        }

        public override byte Func_InterfaceId {
            get { return 21; }
        }

        public override TU16 DefaultTimeOut {
            get { return 0; }
        }

        /// <summary>
        /// Writes nothing.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer) {
            try {
            } catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Reads nothing and marks the response complete.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                this.Parsed = ParsedStatus.Complete;
            } catch (Exception) {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
    #endregion

    #region Read From FPGA debug register
    /// <summary>
    /// Request for command 137 with no payload. The register contents arrive in
    /// ReadFpgaDebugRegister_Response.
    /// </summary>
    [Request]
    public class ReadFpgaDebugRegister_Request : DeviceRequest<ReadFpgaDebugRegister_Request> {
        public const byte Id = 137;

        public ReadFpgaDebugRegister_Request() {}

        [DefaultValue(false)]
        public override bool IsInternal {
            get { return false; }
        }

        public override byte Func_Id {
            get { return Id; }
        }

        public override string Func_Name {
            get { return "ReadFpgaDebugRegister"; }
        }

        public override byte Func_InterfaceId {
            get { return 21; }
        }

        public override TU16 DefaultTimeOut {
            get { return 0; }
        }

        /// <summary>
        /// No payload to write.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer) {
            try {
            } catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// No fields to read.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                this.Parsed = ParsedStatus.Complete;
            } catch (Exception) {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Reply for command 137 that holds a single TU32 register value.
    /// </summary>
    [Response]
    public class ReadFpgaDebugRegister_Response : DeviceResponse<ReadFpgaDebugRegister_Response> {
        public const byte Id = 137;

        private TU32 registerValue;

        /// <summary>
        /// Starts with a default TU32 until a parse fills in the device's value.
        /// </summary>
        public ReadFpgaDebugRegister_Response() {
            this.registerValue = new TU32();
        }

        public ReadFpgaDebugRegister_Response(TU32 registerValue) {
            this.registerValue = registerValue;
        }

        public TU32 RegisterValue {
            get { return this.registerValue; }
            set { this.registerValue = value; }
        }

        [DefaultValue(false)]
        public override bool IsInternal {
            get { return false; }
        }

        public override byte Func_Id {
            get { return Id; }
        }

        public override string Func_Name {
            get { return "ReadFpgaDebugRegister"; }
        }

        public override byte Func_InterfaceId {
            get { return 21; }
        }

        public override TU16 DefaultTimeOut {
            get { return 0; }
        }

        /// <summary>
        /// The TU32 is the entire payload.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer) {
            try {
                this.registerValue.ToBinaryStream(writer);
            } catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// A single UnPack call. If it throws, Parsed is set to Failed and the exception propagates
        /// to the caller.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                Globals.UnPack(reader, out this.registerValue);
                this.Parsed = ParsedStatus.Complete;
            } catch (Exception) {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
    #endregion

    #region Set FPGA debug register
    /// <summary>
    /// Request for command 138 that carries the TU32 value to write. Its one-field layout is the
    /// same as ReadFpgaDebugRegister_Response, so a value read with command 137 can be sent back
    /// unchanged.
    /// </summary>
    [Request]
    public class SetFpgaDebugRegister_Request : DeviceRequest<SetFpgaDebugRegister_Request> {
        public const byte Id = 138;

        private TU32 registerValue;

        /// <summary>
        /// A request made without arguments sends a default TU32.
        /// </summary>
        public SetFpgaDebugRegister_Request() {
            this.registerValue = new TU32();
        }

        /// <summary>
        /// Stores the value as given.
        /// </summary>
        public SetFpgaDebugRegister_Request(TU32 registerValue) {
            this.registerValue = registerValue;
        }

        public TU32 RegisterValue {
            get { return this.registerValue; }
            set { this.registerValue = value; }
        }

        [DefaultValue(false)]
        public override bool IsInternal {
            get { return false; }
        }

        public override byte Func_Id {
            get { return Id; }
        }

        public override string Func_Name {
            get { return "SetFpgaDebugRegister"; }
        }

        public override byte Func_InterfaceId {
            get { return 21; }
        }

        public override TU16 DefaultTimeOut {
            get { return 0; }
        }

        /// <summary>
        /// Writes the single TU32 that forms the whole payload.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer) {
            try {
                this.registerValue.ToBinaryStream(writer);
            } catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Reads the TU32 back. Parsed becomes Complete after the read or Failed if it throws.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                Globals.UnPack(reader, out this.registerValue);
                this.Parsed = ParsedStatus.Complete;
            } catch (Exception) {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
    #endregion
}
