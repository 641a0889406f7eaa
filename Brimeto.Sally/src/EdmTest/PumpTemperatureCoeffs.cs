/*
 * Holds six TD64 pump temperature coefficients, slope and threshold for C2 down to C0, with
 * property access, field-by-field equality and binary stream read and write. ToBinaryStream and
 * ParseBinaryStream share one fixed field order, so changing the declaration order changes the
 * wire format. Unlike FatEepromPumpCoeffs, it carries no checksum status or counter, and each
 * group is ordered C2, C1, C0 rather than C0 first.
 */
using System;
using System.IO;
using Brimeto.Types.Devices;
using Brimeto.Types;

namespace Brimeto.Sally.EdmTest
{
    [Data]
    public class PumpTemperatureCoeffs : DeviceValueType
    {
        /// <summary>
        /// Returned by Type_Id, one above the 0x1501 used by FatEepromPumpCoeffs.
        /// </summary>
        public const ushort TypeId = 0x1502;

        /// <summary>
        /// Declared highest index first, and this same order is used for comparison and
        /// serialization.
        /// </summary>
        TD64 slopeC2;
        TD64 slopeC1;
        TD64 slopeC0;
        TD64 thresholdC2;
        TD64 thresholdC1;
        TD64 thresholdC0;

        /// <summary>
        /// Each coefficient gets a newly constructed TD64 so that every field is set before use.
        /// </summary>
        public PumpTemperatureCoeffs()
        {
            slopeC2 = new TD64();
            slopeC1 = new TD64();
            slopeC0 = new TD64();
            thresholdC2 = new TD64();
            thresholdC1 = new TD64();
            thresholdC0 = new TD64();
        }

        public PumpTemperatureCoeffs(TD64 slopeC2, TD64 slopeC1, TD64 slopeC0, TD64 thresholdC2, TD64 thresholdC1, TD64 thresholdC0)
        {
            this.slopeC2 = slopeC2;
            this.slopeC1 = slopeC1;
            this.slopeC0 = slopeC0;
            this.thresholdC2 = thresholdC2;
            this.thresholdC1 = thresholdC1;
            this.thresholdC0 = thresholdC0;
        }

        public TD64 SlopeC2
        {
            get { return slopeC2; }
            set { slopeC2 = value; }
        }

        public TD64 SlopeC1
        {
            get { return slopeC1; }
            set { slopeC1 = value; }
        }

        public TD64 SlopeC0
        {
            get { return slopeC0; }
            set { slopeC0 = value; }
        }

        public TD64 ThresholdC2
        {
            get { return thresholdC2; }
            set { thresholdC2 = value; }
        }

        public TD64 ThresholdC1
        {
            get { return thresholdC1; }
            set { thresholdC1 = value; }
        }

        public TD64 ThresholdC0
        {
            get { return thresholdC0; }
            set { thresholdC0 = value; }
        }
        public override ushort Type_Id
        {
            get
            {
                return PumpTemperatureCoeffs.TypeId;
            }
        }

        /// <summary>
        /// A constant hash for every instance, which stays consistent with the field-by-field
        /// Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        public override bool Equals(Object obj)
        {
            if(null == obj)
            {
                return false;
            }
  
            // Only an exact PumpTemperatureCoeffs is compared field by field, stopping at the
            // first of the six that differs. Any other type goes to base.Equals.
            if(obj.GetType() == typeof(PumpTemperatureCoeffs))
            {
                PumpTemperatureCoeffs other = (PumpTemperatureCoeffs)obj;
				
                if (!this.slopeC2.Equals(other.slopeC2))
                {
                    return false;
                }
                if (!this.slopeC1.Equals(other.slopeC1))
                {
                    return false;
                }
                if (!this.slopeC0.Equals(other.slopeC0))
                {
                    return false;
                }
                if (!this.thresholdC2.Equals(other.thresholdC2))
                {
                    return false;
                }
                if (!this.thresholdC1.Equals(other.thresholdC1))
                {
                    return false;
                }
                if (!this.thresholdC0.Equals(other.thresholdC0))
                {
                    return false;
                }
  
                return true;
            }
            
            return base.Equals(obj);
        }

        /// <summary>
        /// Both null gives true, a null left operand alone gives false, and otherwise the result
        /// comes from Equals, which rejects a null right operand.
        /// </summary>
        public static bool operator ==(PumpTemperatureCoeffs a, PumpTemperatureCoeffs b)
        {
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

        public static bool operator !=(PumpTemperatureCoeffs a, PumpTemperatureCoeffs b)
        {
            return !(a == b);
        }
	

        /// <summary>
        /// Writes exactly six TD64 values, slopes then thresholds, each from C2 down to C0.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                this.slopeC2.ToBinaryStream(writer);
                this.slopeC1.ToBinaryStream(writer);
                this.slopeC0.ToBinaryStream(writer);
                this.thresholdC2.ToBinaryStream(writer);
                this.thresholdC1.ToBinaryStream(writer);
                this.thresholdC0.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads the six values back in the order written, and marks Complete only after the last
        /// threshold is read.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack(reader, out this.slopeC2);
                Globals.UnPack(reader, out this.slopeC1);
                Globals.UnPack(reader, out this.slopeC0);
                Globals.UnPack(reader, out this.thresholdC2);
                Globals.UnPack(reader, out this.thresholdC1);
                Globals.UnPack(reader, out this.thresholdC0);
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // On any read failure the instance is marked Failed and the exception is rethrown.
                // Coefficients read before the failure keep their new values.
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
