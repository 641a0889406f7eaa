/*
 * Four device value records (two carrying numeric debug readings, two pairing an enum value with a
 * boolean status) that share one pattern. Each class holds typed fields, exposes them through
 * plain properties, reports a fixed type identifier through Type_Id, and compares instances field
 * by field. ToBinaryStream writes the fields in declaration order and ParseBinaryStream reads them
 * back in that same order, so the two method bodies of each class must stay in step. Parsing
 * records its outcome in the inherited Parsed status before returning or rethrowing.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;


namespace Brimeto.Sally.EdmTest
{
    /// <summary>
    /// Seven readings, four TU32 and three TD64, carried as one record whose stream layout is
    /// tableIndex through dac2Value in the order of the fields below.
    /// </summary>
    [Data]
    public class AtnDebugData : DeviceValueType 
    {
        /// <summary>
        /// Returned by Type_Id; each class in this file has its own value.
        /// </summary>
        public const ushort TypeId = 5390;

        /// <summary>
        /// The order of these fields is the stream layout used by ToBinaryStream and
        /// ParseBinaryStream; reordering them means changing both methods together.
        /// </summary>
        private TU32 tableIndex;
        private TU32 distIndex;
        private TD64 distance;
        private TD64 compError1;
        private TD64 compError2;
        private TU32 dac1Value;
        private TU32 dac2Value;
        /// <summary>
        /// Stores the given instances as they are, with no checks.
        /// </summary>
        public AtnDebugData(TU32 tableIndex, TU32 distIndex, TD64 distance, TD64 compError1, TD64 compError2, TU32 dac1Value, TU32 dac2Value)
        {
            this.tableIndex = tableIndex;
            this.distIndex = distIndex;
            this.distance = distance;
            this.compError1 = compError1;
            this.compError2 = compError2;
            this.dac1Value = dac1Value;
            this.dac2Value = dac2Value;
        }

        /// <summary>
        /// Gives every field a fresh default instance, so Equals and ToBinaryStream have something
        /// to work on before any parse; ParseBinaryStream later replaces each field.
        /// </summary>
        public AtnDebugData()
        {
            tableIndex = new TU32();
            distIndex = new TU32(); 
            distance = new TD64(); 
            compError1 = new TD64();
            compError2 = new TD64();
            dac1Value = new TU32();
            dac2Value = new TU32();
        }



        /// <summary>
        /// Each property hands out and replaces the stored field instance directly, with no copying
        /// or validation here.
        /// </summary>
        public TU32      TableIndex
        {
            get { return tableIndex; }
            set { tableIndex = value; }
        }
        public TU32      DistIndex
        {
            get { return distIndex; }
            set { distIndex = value; }
        }
        public TD64      Distance
        {
            get { return distance; }
            set { distance = value; }
        }
        public TD64      CompError1
        {
            get { return compError1; }
            set { compError1 = value; }
        }
        public TD64      CompError2
        {
            get { return compError2; }
            set { compError2 = value; }
        }
        public TU32      Dac1Value
        {
            get { return dac1Value; }
            set { dac1Value = value; }
        }
        public TU32      Dac2Value
        {
            get { return dac2Value; }
            set { dac2Value = value; }
        }



        /// <summary>
        /// Lets generic code read the record's identifier without knowing the concrete class.
        /// </summary>
        public override ushort Type_Id
        {
            get { return TypeId; }
        }

        /// <summary>
        /// A constant stays consistent with the field-by-field Equals no matter how the setters
        /// change fields later, at the price of every instance sharing one hash bucket.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// Matches only the exact type, so a subclass instance is not compared field by field; for
        /// a match, fields are checked in declaration order and the first difference returns false.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            else
            {
                if (obj.GetType() == typeof(AtnDebugData))
                {
                    AtnDebugData obj1 = (AtnDebugData)obj;

                    if (!tableIndex.Equals(obj1.tableIndex)) return false;
                    if (!distIndex.Equals(obj1.distIndex)) return false;
                    if (!distance.Equals(obj1.distance)) return false;
                    if (!compError1.Equals(obj1.compError1)) return false;
                    if (!compError2.Equals(obj1.compError2)) return false;
                    if (!dac1Value.Equals(obj1.dac1Value)) return false;
                    if (!dac2Value.Equals(obj1.dac2Value)) return false;

                    return true;
                }
            }
            // Reached only for a non-null object of another type; the answer then comes from
            // DeviceValueType.Equals.
            return base.Equals(obj);
        }
        /// <summary>
        /// Null handling: null == null is true, null == x is false, and x == null reaches
        /// Equals(null), which returns false.
        /// </summary>
        public static bool operator ==(AtnDebugData a, AtnDebugData b)
        {
            // The object casts keep these null checks from calling this operator again and
            // recursing.
            if (((object)a == null) && ((object)b == null)) return true;
            if ((object)a == null) return false;
            return a.Equals((object)b);
        }
        public static bool operator !=(AtnDebugData a, AtnDebugData b)
        {
            return !(a == b);
        }

        /// <summary>
        /// Writes each field with its own ToBinaryStream in declaration order; the catch rethrows
        /// with throw; so the original stack trace reaches the caller unchanged.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                tableIndex.ToBinaryStream(writer);
                distIndex.ToBinaryStream(writer);
                distance.ToBinaryStream(writer);
                compError1.ToBinaryStream(writer);
                compError2.ToBinaryStream(writer);
                dac1Value.ToBinaryStream(writer);
                dac2Value.ToBinaryStream(writer);
                
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads in the same order as ToBinaryStream writes; each UnPack writes straight into a
        /// field through out, so if one throws, the fields before it already hold new values and
        /// the later ones keep their old ones.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack(reader, out tableIndex);
                Globals.UnPack(reader, out distIndex);
                Globals.UnPack(reader, out distance);
                Globals.UnPack(reader, out compError1);
                Globals.UnPack(reader, out compError2);
                Globals.UnPack(reader, out dac1Value);
                Globals.UnPack(reader, out dac2Value);

                
                // Set only after all seven reads succeed.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Marks the record as failed before passing the exception on, so a caller that
                // catches it can still see the status.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Distance result with its TD64 intermediates, five TU32 counters and offsets, and two TU16
    /// sample arrays, serialized in field order.
    /// </summary>
    [Data]
    public class DistanceCalculationDebugData : DeviceValueType
    {
        public const ushort TypeId = 5391;

        private TD64 distance;
        private TD64 refCg;
        private TD64 targetCg;
        private TD64 refCorrCg;
        private TD64 targetCorrCg;
        private TU32 refUsedSamples;
        private TU32 targetUsedSamples;
        private TU32 refUsedDcOffset;
        private TU32 targetUsedDcOffset;
        private TU32 pulseDiffSamples;
        /// <summary>
        /// The two arrays sit last in the layout, after every fixed-type field, in both stream
        /// methods.
        /// </summary>
        private TArray<TU16> refSamples;
        private TArray<TU16> targetSamples;

        /// <summary>
        /// Keeps the passed array instances themselves; no copy is made in this constructor.
        /// </summary>
        public DistanceCalculationDebugData(TD64 distance, TD64 refCg, TD64 targetCg, TD64 refCorrCg, TD64 targetCorrCg,
                                            TU32 refUsedSamples, TU32 targetUsedSamples, 
                                            TU32 refUsedDcOffset, TU32 targetUsedDcOffset, TU32 pulseDiffSamples, 
                                            TArray<TU16> refSamples, TArray<TU16> targetSamples)
        {
            this.distance = distance; 
            this.refCg = refCg;
            this.targetCg = targetCg;
            this.refCorrCg = refCorrCg;
            this.targetCorrCg = targetCorrCg;
            this.refUsedSamples = refUsedSamples;
            this.targetUsedSamples = targetUsedSamples;
            this.refUsedDcOffset = refUsedDcOffset;
            this.targetUsedDcOffset = targetUsedDcOffset;
            this.pulseDiffSamples = pulseDiffSamples;
            this.refSamples = refSamples;
            this.targetSamples = targetSamples;
        }

        /// <summary>
        /// Starts both arrays as new TArray&lt;TU16&gt; instances rather than leaving them unset,
        /// so Equals and ToBinaryStream can run on a default record.
        /// </summary>
        public DistanceCalculationDebugData()
        {
            distance = new TD64();
            refCg = new TD64();
            targetCg = new TD64();
            refCorrCg = new TD64();
            targetCorrCg = new TD64();
            refUsedSamples =new TU32();
            targetUsedSamples = new TU32();
            refUsedDcOffset = new TU32();
            targetUsedDcOffset = new TU32();
            pulseDiffSamples = new TU32();
            refSamples = new TArray<TU16>();
            targetSamples = new TArray<TU16>(); 
        }



        public TD64      Distance
        {
            get { return distance; }
            set { distance = value; }
        }
        public TD64      RefCg
        {
            get { return refCg; }
            set { refCg = value; }
        }
        public TD64      TargetCg
        {
            get { return targetCg; }
            set { targetCg = value; }
        }
        public TD64      RefCorrCg
        {
            get { return refCorrCg; }
            set { refCorrCg = value; }
        }
        public TD64      TargetCorrCg
        {
            get { return targetCorrCg; }
            set { targetCorrCg = value; }
        }
        public TU32      RefUsedSamples
        {
            get { return refUsedSamples; }
            set { refUsedSamples = value; }
        }
        public TU32      TargetUsedSamples
        {
            get { return targetUsedSamples; }
            set { targetUsedSamples = value; }
        }
        public TU32      RefUsedDcOffset
        {
            get { return refUsedDcOffset; }
            set { refUsedDcOffset = value; }
        }
        public TU32      TargetUsedDcOffset
        {
            get { return targetUsedDcOffset; }
            set { targetUsedDcOffset = value; }
        }
        public TU32      PulseDiffSamples
        {
            get { return pulseDiffSamples; }
            set { pulseDiffSamples = value; }
        }
        /// <summary>
        /// The property type TU16[] differs from the TArray&lt;TU16&gt; field, so get and set
        /// compile only through implicit conversions that TArray defines between the two types.
        /// </summary>
        public TU16 []      RefSamples
        {
            get { return refSamples; }
            set { refSamples = value; }
        }
        public TU16 []      TargetSamples
        {
          
            get { return targetSamples; }
            set { targetSamples = value; }
        }

        public override ushort Type_Id
        {
            get { return TypeId; }
        }

        public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// Same exact-type rule as the other classes here: fields are checked in declaration order
        /// and the first difference returns false.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            else
            {
                if (obj.GetType() == typeof(DistanceCalculationDebugData))
                {
                    DistanceCalculationDebugData obj1 = (DistanceCalculationDebugData)obj;

                    if (!distance.Equals(obj1.distance)) return false;
                    if (!refCg.Equals(obj1.refCg)) return false;
                    if (!targetCg.Equals(obj1.targetCg)) return false;
                    if (!refCorrCg.Equals(obj1.refCorrCg)) return false;
                    if (!targetCorrCg.Equals(obj1.targetCorrCg)) return false;
                    if (!refUsedSamples.Equals(obj1.refUsedSamples)) return false;
                    if (!targetUsedSamples.Equals(obj1.targetUsedSamples)) return false;
                    if (!refUsedDcOffset.Equals(obj1.refUsedDcOffset)) return false;
                    if (!targetUsedDcOffset.Equals(obj1.targetUsedDcOffset)) return false;
                    if (!pulseDiffSamples.Equals(obj1.pulseDiffSamples)) return false;
                    // Array comparison uses TArray's own Equals, so whether elements or references
                    // are compared is decided there.
                    if (!refSamples.Equals(obj1.refSamples)) return false;
                    if (!targetSamples.Equals(obj1.targetSamples)) return false;

                    
                    return true;
                }
            }
            return base.Equals(obj);
        }
        public static bool operator ==(DistanceCalculationDebugData a, DistanceCalculationDebugData b)
        {
            if (((object)a == null) && ((object)b == null)) return true;
            if ((object)a == null) return false;
            return a.Equals((object)b);
        }
        public static bool operator !=(DistanceCalculationDebugData a, DistanceCalculationDebugData b)
        {
            return !(a == b);
        }

        /// <summary>
        /// The order must match ParseBinaryStream exactly; the ten fixed fields go out first, then
        /// refSamples and targetSamples.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                distance.ToBinaryStream(writer);
                refCg.ToBinaryStream(writer);
                targetCg.ToBinaryStream(writer);
                refCorrCg.ToBinaryStream(writer);
                targetCorrCg.ToBinaryStream(writer);
                refUsedSamples.ToBinaryStream(writer);
                targetUsedSamples.ToBinaryStream(writer);
                refUsedDcOffset.ToBinaryStream(writer);
                targetUsedDcOffset.ToBinaryStream(writer);
                pulseDiffSamples.ToBinaryStream(writer);
                // Each array writes itself through its own ToBinaryStream.
                refSamples.ToBinaryStream(writer);
                targetSamples.ToBinaryStream(writer);

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads in the write order; as in AtnDebugData, a throw partway leaves earlier fields
        /// updated and later ones as before.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack(reader, out distance);
                Globals.UnPack(reader, out refCg);
                Globals.UnPack(reader, out targetCg);
                Globals.UnPack(reader, out refCorrCg);
                Globals.UnPack(reader, out targetCorrCg);
                Globals.UnPack(reader, out refUsedSamples);
                Globals.UnPack(reader, out targetUsedSamples);
                Globals.UnPack(reader, out refUsedDcOffset);
                Globals.UnPack(reader, out targetUsedDcOffset);
                Globals.UnPack(reader, out pulseDiffSamples);
                // Array fields are filled through the same UnPack call form as the fixed-type
                // fields.
                Globals.UnPack(reader, out refSamples);
                Globals.UnPack(reader, out targetSamples);
                
                // Set only after both arrays have been read.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Marks the record as failed, then rethrows so the caller still gets the
                // exception.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Pairs a FwCalculatedCompensations value with a TBool status; the enum is serialized through
    /// the generic enum helpers rather than a ToBinaryStream of its own.
    /// </summary>
    [Data]
    public class FwCalculationSwitch : DeviceValueType
    {
        public const ushort TypeId = 5392;

        /// <summary>
        /// Held as a plain enum value, so assigning or copying the record's field copies the value
        /// itself.
        /// </summary>
        private FwCalculatedCompensations calcSwitch;
        private TBool status;

        public FwCalculationSwitch(FwCalculatedCompensations calcSwitch, TBool status)
        {
            this.calcSwitch = calcSwitch;
            this.status = status;
        }

        public FwCalculationSwitch()
        {
            // Zero is the enum's default and is valid for any enum type, whether or not a member
            // is named for it.
            calcSwitch = 0;
            status = new TBool();
        }



        public FwCalculatedCompensations      CalcSwitch
        {
            get { return calcSwitch; }
            set { calcSwitch = value; }
        }
        public TBool      Status
        {
            get { return status; }
            set { status = value; }
        }



        public override ushort Type_Id
        {
            get { return TypeId; }
        }

        public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// Compares the enum and the status only; a different type with equal-looking fields is
        /// left to base.Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            else
            {
                if (obj.GetType() == typeof(FwCalculationSwitch))
                {
                    FwCalculationSwitch obj1 = (FwCalculationSwitch)obj;

                    // Enum Equals compares the underlying numeric values.
                    if (!calcSwitch.Equals(obj1.calcSwitch)) return false;
                    if (!status.Equals(obj1.status)) return false;
                    
                    return true;
                }
            }
            return base.Equals(obj);
        }
        /// <summary>
        /// Same null rules as the other operators: both null is true, one null is false.
        /// </summary>
        public static bool operator ==(FwCalculationSwitch a, FwCalculationSwitch b)
        {
            if (((object)a == null) && ((object)b == null)) return true;
            if ((object)a == null) return false;
            return a.Equals((object)b);
        }
        public static bool operator !=(FwCalculationSwitch a, FwCalculationSwitch b)
        {
            return !(a == b);
        }

        /// <summary>
        /// Writes the enum first, then the status; ParseBinaryStream expects exactly this order.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The enum's stream form is fixed by WriteEnum, so any reader must use the
                // matching ReadEnum.
                CalrivoSerializeRoot.WriteEnum<FwCalculatedCompensations>(calcSwitch, writer);
                status.ToBinaryStream(writer);
                
            }
            catch (Exception)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // The cast does not check that the value read is a named member, so an unknown
                // value is stored as it stands.
                calcSwitch = (FwCalculatedCompensations)CalrivoSerializeRoot.ReadEnum<FwCalculatedCompensations>(reader);
                Globals.UnPack(reader, out status);
                
                // Reached only after both the enum and the status have been read.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Pairs a SaraStatusBit value with a TBool status, laid out on the stream as enum first and
    /// status second.
    /// </summary>
    [Data]
    public class SaraStatusFlag : DeviceValueType
    {
        public const ushort TypeId = 5393;

        /// <summary>
        /// Stored as a plain enum value; properties and Equals work on it directly.
        /// </summary>
        private SaraStatusBit bit;
        private TBool status;

        public SaraStatusFlag(SaraStatusBit bit, TBool status)
        {
            this.bit = bit;
            this.status = status;
        }

        public SaraStatusFlag()
        {
            // Enum default of zero, valid even if SaraStatusBit names no member for it.
            bit = 0;
            status = new TBool();
        }



        public SaraStatusBit      Bit
        {
            get { return bit; }
            set { bit = value; }
        }
        public TBool      Status
        {
            get { return status; }
            set { status = value; }
        }



        public override ushort Type_Id
        {
            get { return TypeId; }
        }

        public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// Exact-type match, then enum and status compared in turn.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            else
            {
                if (obj.GetType() == typeof(SaraStatusFlag))
                {
                    SaraStatusFlag obj1 = (SaraStatusFlag)obj;

                    // Enum Equals compares underlying numeric values.
                    if (!bit.Equals(obj1.bit)) return false;
                    if (!status.Equals(obj1.status)) return false;
                    
                    return true;
                }
            }
            return base.Equals(obj);
        }
        /// <summary>
        /// Null-safe comparison: both null is true, a single null is false.
        /// </summary>
        public static bool operator ==(SaraStatusFlag a, SaraStatusFlag b)
        {
            if (((object)a == null) && ((object)b == null)) return true;
            if ((object)a == null) return false;
            return a.Equals((object)b);
        }
        public static bool operator !=(SaraStatusFlag a, SaraStatusFlag b)
        {
            return !(a == b);
        }

        /// <summary>
        /// The order here, enum then status, is mirrored in ParseBinaryStream.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // Uses the same generic enum writer as FwCalculationSwitch, so both records encode
                // their enums the same way.
                CalrivoSerializeRoot.WriteEnum<SaraStatusBit>(bit, writer);
                status.ToBinaryStream(writer);
                

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads the enum with ReadEnum, then the status, matching the write order.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // The cast accepts any value ReadEnum returns, named member or not.
                bit = (SaraStatusBit)CalrivoSerializeRoot.ReadEnum<SaraStatusBit>(reader);
                Globals.UnPack(reader, out status);
                
                // Status is Complete only once both reads have finished without throwing.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Marks the failure before rethrowing; if the status read threw, bit already holds
                // the new value.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
