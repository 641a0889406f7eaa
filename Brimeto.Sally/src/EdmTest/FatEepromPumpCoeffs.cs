/*
 * Holds a set of pump coefficients: a checksum status, twelve TD64 values in two groups (pre-pump
 * and boost pump, each with threshold and slope C0 to C2), and a TU32 runtime counter. All of them
 * can be read and written through properties and moved through a binary stream. ToBinaryStream and
 * ParseBinaryStream walk the fields in the same fixed order, so that order is the wire format.
 * Adding, removing or reordering a field means changing both methods and Equals together. Parsing
 * records its outcome in the inherited Parsed flag.
 */
using System;
using System.IO;
using Brimeto.Types.Devices;
using Brimeto.Types;

namespace Brimeto.Sally.EdmTest
{
    /// <summary>
    /// Contains the Pump Coefficients.
    /// </summary>
    [Data]
    public class FatEepromPumpCoeffs : DeviceValueType
    {
        /// <summary>
        /// Returned by Type_Id as this type's identifier, and different from the 0x1502 used by
        /// PumpTemperatureCoeffs.
        /// </summary>
        public const ushort TypeId = 0x1501;

        /// <summary>
        /// Takes part in equality and is the first item in the binary layout, ahead of every
        /// coefficient.
        /// </summary>
        FatEepromCheckSumStatus checkSumStatus;
        /// <summary>
        /// The declaration order of these coefficient fields is the order Equals compares them and
        /// the order both stream methods write and read them.
        /// </summary>
        TD64 prePumpThresholdC0;
        TD64 prePumpThresholdC1;
        TD64 prePumpThresholdC2;
        TD64 prePumpSlopeC0;
        TD64 prePumpSlopeC1;
        TD64 prePumpSlopeC2;
        TD64 boostPumpThresholdC0;
        TD64 boostPumpThresholdC1;
        TD64 boostPumpThresholdC2;
        TD64 boostPumpSlopeC0;
        TD64 boostPumpSlopeC1;
        TD64 boostPumpSlopeC2;
        /// <summary>
        /// The only field that is not a TD64 or the enum, and always the last item written and
        /// read.
        /// </summary>
        TU32 runtimeCounter;

        /// <summary>
        ///Contains the Pump Coefficients.
        /// </summary>
        public FatEepromPumpCoeffs()
        {
            // A freshly built instance reports ChecksumCorrect until a parse or the setter
            // replaces it.
            checkSumStatus = FatEepromCheckSumStatus.ChecksumCorrect;
            // Each field gets its own newly constructed value instead of its language default, so
            // every member is set before any property, Equals or ToBinaryStream call.
            prePumpThresholdC0 = new TD64();
            prePumpThresholdC1 = new TD64();
            prePumpThresholdC2 = new TD64();
            prePumpSlopeC0 = new TD64();
            prePumpSlopeC1 = new TD64();
            prePumpSlopeC2 = new TD64();
            boostPumpThresholdC0 = new TD64();
            boostPumpThresholdC1 = new TD64();
            boostPumpThresholdC2 = new TD64();
            boostPumpSlopeC0 = new TD64();
            boostPumpSlopeC1 = new TD64();
            boostPumpSlopeC2 = new TD64();
            runtimeCounter = new TU32();
        }
        /// <summary>
        /// Contains the Pump Coefficients.
        /// </summary>
        public FatEepromPumpCoeffs(FatEepromCheckSumStatus checkSumStatus,
                    TD64 prePumpThresholdC0, TD64 prePumpThresholdC1, TD64 prePumpThresholdC2,
                    TD64 prePumpSlopeC0, TD64 prePumpSlopeC1, TD64 prePumpSlopeC2,
                    TD64 boostPumpThresholdC0, TD64 boostPumpThresholdC1, TD64 boostPumpThresholdC2,
                    TD64 boostPumpSlopeC0, TD64 boostPumpSlopeC1, TD64 boostPumpSlopeC2,
                    TU32 runtimeCounter)
        {
            // Arguments are stored as given with no checks, in the same order as the field
            // declarations.
            this.checkSumStatus = checkSumStatus;
            this.prePumpThresholdC0 = prePumpThresholdC0;
            this.prePumpThresholdC1 = prePumpThresholdC1;
            this.prePumpThresholdC2 = prePumpThresholdC2;
            this.prePumpSlopeC0 = prePumpSlopeC0;
            this.prePumpSlopeC1 = prePumpSlopeC1;
            this.prePumpSlopeC2 = prePumpSlopeC2;
            this.boostPumpThresholdC0 = boostPumpThresholdC0;
            this.boostPumpThresholdC1 = boostPumpThresholdC1;
            this.boostPumpThresholdC2 = boostPumpThresholdC2;
            this.boostPumpSlopeC0 = boostPumpSlopeC0;
            this.boostPumpSlopeC1 = boostPumpSlopeC1;
            this.boostPumpSlopeC2 = boostPumpSlopeC2;
            this.runtimeCounter = runtimeCounter;
        }

        /// <summary>
        /// This and the following properties read and replace the backing fields directly, with no
        /// validation or change notification.
        /// </summary>
        public FatEepromCheckSumStatus CheckSumStatus
        {
            get { return checkSumStatus; }
            set { checkSumStatus = value; }
        }

        public TD64 PrePumpThresholdC0
        {
            get { return prePumpThresholdC0; }
            set { prePumpThresholdC0 = value; }
        }

        public TD64 PrePumpThresholdC1
        {
            get { return prePumpThresholdC1; }
            set { prePumpThresholdC1 = value; }
        }

        public TD64 PrePumpThresholdC2
        {
            get { return prePumpThresholdC2; }
            set { prePumpThresholdC2 = value; }
        }

        public TD64 PrePumpSlopeC0
        {
            get { return prePumpSlopeC0; }
            set { prePumpSlopeC0 = value; }
        }

        public TD64 PrePumpSlopeC1
        {
            get { return prePumpSlopeC1; }
            set { prePumpSlopeC1 = value; }
        }

        public TD64 PrePumpSlopeC2
        {
            get { return prePumpSlopeC2; }
            set { prePumpSlopeC2 = value; }
        }

        public TD64 BoostPumpThresholdC0
        {
            get { return boostPumpThresholdC0; }
            set { boostPumpThresholdC0 = value; }
        }

        public TD64 BoostPumpThresholdC1
        {
            get { return boostPumpThresholdC1; }
            set { boostPumpThresholdC1 = value; }
        }

        public TD64 BoostPumpThresholdC2
        {
            get { return boostPumpThresholdC2; }
            set { boostPumpThresholdC2 = value; }
        }

        public TD64 BoostPumpSlopeC0
        {
            get { return boostPumpSlopeC0; }
            set { boostPumpSlopeC0 = value; }
        }

        public TD64 BoostPumpSlopeC1
        {
            get { return boostPumpSlopeC1; }
            set { boostPumpSlopeC1 = value; }
        }

        public TD64 BoostPumpSlopeC2
        {
            get { return boostPumpSlopeC2; }
            set { boostPumpSlopeC2 = value; }
        }

        public TU32 RuntimeCounter
        {
            get { return runtimeCounter; }
            set { runtimeCounter = value; }
        }
        /// <summary>
        /// Supplies this type's identifier through the inherited DeviceValueType property.
        /// </summary>
        public override ushort Type_Id
        {
            get
            {
                return FatEepromPumpCoeffs.TypeId;
            }
        }

        /// <summary>
        /// Every instance hashes to the same value, which stays consistent with the field-by-field
        /// Equals: two equal instances always give equal hashes.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// Returns false for null, compares every field for an exact FatEepromPumpCoeffs, and
        /// defers any other type to the base class.
        /// </summary>
        public override bool Equals(Object obj)
        {
            if(null == obj)
            {
                return false;
            }
  
            // Only an exact type match counts, so an instance of a derived class skips the field
            // comparison and goes to base.Equals.
            if(obj.GetType() == typeof(FatEepromPumpCoeffs))
            {
                FatEepromPumpCoeffs other = (FatEepromPumpCoeffs)obj;
				
                // Fields are checked in declaration order and the first mismatch ends the method.
                // For example, if only runtimeCounter differs, all fourteen checks run and the
                // last one returns false.
                if (!this.checkSumStatus.Equals(other.checkSumStatus))
                {
                    return false;
                }
                if (!this.prePumpThresholdC0.Equals(other.prePumpThresholdC0))
                {
                    return false;
                }
                if (!this.prePumpThresholdC1.Equals(other.prePumpThresholdC1))
                {
                    return false;
                }
                if (!this.prePumpThresholdC2.Equals(other.prePumpThresholdC2))
                {
                    return false;
                }
                if (!this.prePumpSlopeC0.Equals(other.prePumpSlopeC0))
                {
                    return false;
                }
                if (!this.prePumpSlopeC1.Equals(other.prePumpSlopeC1))
                {
                    return false;
                }
                if (!this.prePumpSlopeC2.Equals(other.prePumpSlopeC2))
                {
                    return false;
                }
                if (!this.boostPumpThresholdC0.Equals(other.boostPumpThresholdC0))
                {
                    return false;
                }
                if (!this.boostPumpThresholdC1.Equals(other.boostPumpThresholdC1))
                {
                    return false;
                }
                if (!this.boostPumpThresholdC2.Equals(other.boostPumpThresholdC2))
                {
                    return false;
                }
                if (!this.boostPumpSlopeC0.Equals(other.boostPumpSlopeC0))
                {
                    return false;
                }
                if (!this.boostPumpSlopeC1.Equals(other.boostPumpSlopeC1))
                {
                    return false;
                }
                if (!this.boostPumpSlopeC2.Equals(other.boostPumpSlopeC2))
                {
                    return false;
                }
                if (!this.runtimeCounter.Equals(other.runtimeCounter))
                {
                    return false;
                }
  
                // Reached only when the checksum status, all twelve coefficients and the counter
                // all match.
                return true;
            }
            
            // Other runtime types are handled by DeviceValueType's own Equals.
            return base.Equals(obj);
        }

        /// <summary>
        /// Two null operands compare equal, and a null left operand with a non-null right one
        /// compares unequal.
        /// </summary>
        public static bool operator ==(FatEepromPumpCoeffs a, FatEepromPumpCoeffs b)
        {
            if ((object)a == null && (object)b == null)
            {
                return true;
            }

            if ((object)a == null)
            {
                return false;
            }
            
            // When a is non-null and b is null, Equals hits its null check and returns false, so a
            // null on either side yields equality only when both are null.
            return a.Equals(b);
        }

        /// <summary>
        /// Defined as the exact negation of ==, so the two operators cannot disagree.
        /// </summary>
        public static bool operator !=(FatEepromPumpCoeffs a, FatEepromPumpCoeffs b)
        {
            return !(a == b);
        }
	

        /// <summary>
        /// Writes the enum first, then the six pre-pump values, the six boost-pump values and the
        /// counter, the same sequence ParseBinaryStream expects.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                // The checksum status goes through CalrivoSerializeRoot's enum writer, which must
                // match the ReadEnum call used when parsing.
                CalrivoSerializeRoot.WriteEnum<FatEepromCheckSumStatus>(this.checkSumStatus, writer);
                this.prePumpThresholdC0.ToBinaryStream(writer);
                this.prePumpThresholdC1.ToBinaryStream(writer);
                this.prePumpThresholdC2.ToBinaryStream(writer);
                this.prePumpSlopeC0.ToBinaryStream(writer);
                this.prePumpSlopeC1.ToBinaryStream(writer);
                this.prePumpSlopeC2.ToBinaryStream(writer);
                this.boostPumpThresholdC0.ToBinaryStream(writer);
                this.boostPumpThresholdC1.ToBinaryStream(writer);
                this.boostPumpThresholdC2.ToBinaryStream(writer);
                this.boostPumpSlopeC0.ToBinaryStream(writer);
                this.boostPumpSlopeC1.ToBinaryStream(writer);
                this.boostPumpSlopeC2.ToBinaryStream(writer);
                this.runtimeCounter.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads the items in the order ToBinaryStream writes them and overwrites each field as it
        /// is read.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                // The cast turns the value from ReadEnum back into the field's enum type.
                this.checkSumStatus = (FatEepromCheckSumStatus)CalrivoSerializeRoot.ReadEnum<FatEepromCheckSumStatus>(reader);
                Globals.UnPack(reader, out this.prePumpThresholdC0);
                Globals.UnPack(reader, out this.prePumpThresholdC1);
                Globals.UnPack(reader, out this.prePumpThresholdC2);
                Globals.UnPack(reader, out this.prePumpSlopeC0);
                Globals.UnPack(reader, out this.prePumpSlopeC1);
                Globals.UnPack(reader, out this.prePumpSlopeC2);
                Globals.UnPack(reader, out this.boostPumpThresholdC0);
                Globals.UnPack(reader, out this.boostPumpThresholdC1);
                Globals.UnPack(reader, out this.boostPumpThresholdC2);
                Globals.UnPack(reader, out this.boostPumpSlopeC0);
                Globals.UnPack(reader, out this.boostPumpSlopeC1);
                Globals.UnPack(reader, out this.boostPumpSlopeC2);
                Globals.UnPack(reader, out this.runtimeCounter);
                // Set only after the counter, the final item, has been read, so Complete means the
                // whole layout was consumed without an exception.
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Any failure while reading marks the instance Failed and rethrows. Fields
                // assigned before the failure keep their newly read values, so the object can hold
                // a mix of old and new data.
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
