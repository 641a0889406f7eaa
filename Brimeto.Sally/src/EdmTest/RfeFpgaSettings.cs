/*
 * Holds settings for two DACs plus a trigger offset as one variable with id 5386, category 1 and
 * interface id 21, sent as a single binary record. Each DAC has a mode enum, a table of TU16
 * entries, a separate table size and a fixed value. The record holds DAC1's four parts, then
 * DAC2's four parts, then the TU8 offset. ToBinaryStream writes that sequence, with enums going
 * through CalrivoSerializeRoot and every other field through its own serializer. ParseBinaryStream
 * reads the same sequence back, and Equals compares all nine fields.
 */
using Brimeto.Types.Devices;
using Brimeto.Types;
using System;
using System.Xml.Serialization;
using System.IO;


namespace Brimeto.Sally.EdmTest
{
    [VariableAttribute()]
    public class RfeFpgaSettings : VariableType
    {
        public const ushort VariableId = 5386;

        #region Fields

        /// <summary>
        /// The fields are grouped per DAC in the same order the record uses on the wire.
        /// </summary>
        private RfeFpgaDacMode modeDac1;
        /// <summary>
        /// The table is held as a TArray&lt;TU16&gt;, which serializes itself, while the public
        /// TableDac1 property exposes it as a TU16[].
        /// </summary>
        private TArray<TU16> tableDac1;
        private TU16 tableSizeDac1;
        private TU16 fixedValueDac1;
        private RfeFpgaDacMode modeDac2;
        private TArray<TU16> tableDac2;
        private TU16 tableSizeDac2;
        private TU16 fixedValueDac2;
        private TU8 dacTriggOffset;

        #endregion Fields

        #region Constructors

        public RfeFpgaSettings()
        {
            // Defaults put both DACs in Fixed mode with empty tables and a table size of 360. The
            // fixed values are 1023 for DAC1 and 750 for DAC2, and the trigger offset is 21.
            this.ModeDac1 = RfeFpgaDacMode.Fixed;
            // The TArray field is assigned directly, bypassing the array-typed TableDac1 property
            // and its cast.
            this.tableDac1 = new TArray<TU16>();
            // The size is a value of its own and is not derived from the table, so here it is 360
            // while the table is still empty.
            this.TableSizeDac1 = new TU16((ushort)360);
            this.FixedValueDac1 = new TU16((ushort)1023);
            this.ModeDac2 = RfeFpgaDacMode.Fixed;
            this.tableDac2 = new TArray<TU16>();
            this.TableSizeDac2 = new TU16((ushort)360);
            this.FixedValueDac2 = new TU16((ushort)750);
            this.DacTriggOffset = new TU8((byte)21);
        }
        
        public RfeFpgaSettings(RfeFpgaDacMode modeDac1, TArray<TU16> tableDac1, TU16 tableSizeDac1, TU16 fixedValueDac1, RfeFpgaDacMode modeDac2, TArray<TU16> tableDac2, TU16 tableSizeDac2, TU16 fixedValueDac2, TU8 dacTriggOffset)
        {
            this.ModeDac1 = modeDac1;
            // The given TArray is stored without conversion, and a null table makes ToBinaryStream
            // and Equals throw when they call into it.
            this.tableDac1 = tableDac1;
            this.TableSizeDac1 = tableSizeDac1;
            this.FixedValueDac1 = fixedValueDac1;
            this.ModeDac2 = modeDac2;
            this.tableDac2 = tableDac2;
            this.TableSizeDac2 = tableSizeDac2;
            this.FixedValueDac2 = fixedValueDac2;
            this.DacTriggOffset = dacTriggOffset;
        }

        #endregion Constructors

        #region Properties

        public RfeFpgaDacMode ModeDac1
        {
            get { return modeDac1; }
            set { modeDac1 = value; }
        }

        /// <summary>
        /// The getter and setter cast between TU16[] and TArray&lt;TU16&gt;, so every access goes
        /// through TArray's conversion operators.
        /// </summary>
        public TU16[] TableDac1
        {
            get { return (TU16[])tableDac1; }
            set { tableDac1 = (TArray<TU16>)value; }
        }

        public TU16 TableSizeDac1
        {
            get { return tableSizeDac1; }
            set { tableSizeDac1 = value; }
        }

        public TU16 FixedValueDac1
        {
            get { return fixedValueDac1; }
            set { fixedValueDac1 = value; }
        }

        public RfeFpgaDacMode ModeDac2
        {
            get { return modeDac2; }
            set { modeDac2 = value; }
        }

        public TU16[] TableDac2
        {
            get { return (TU16[])tableDac2; }
            set { tableDac2 = (TArray<TU16>)value; }
        }

        public TU16 TableSizeDac2
        {
            get { return tableSizeDac2; }
            set { tableSizeDac2 = value; }
        }

        public TU16 FixedValueDac2
        {
            get { return fixedValueDac2; }
            set { fixedValueDac2 = value; }
        }

        public TU8 DacTriggOffset
        {
            get { return dacTriggOffset; }
            set { dacTriggOffset = value; }
        }

        #endregion Properties

        #region Methods

        public override ushort Variable_Id
        {
            get
            {
                return RfeFpgaSettings.VariableId;
            }
        }

        public override ushort Category
        {
            get
            {
                return 1;
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 21;
            }
        }
      
        /// <summary>
        /// The constant 0 hash keeps objects that compare equal on all nine fields hashing alike.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }


        /// <summary>
        /// Returns true, when all public member variables are equal.
        /// </summary>
        /// <param name="obj">The object to test for equality</param>
        public override bool Equals(Object obj)
        {
            if (obj == null)
            {
                return false;
            }

            RfeFpgaSettings compareTo;
            // Only an exact RfeFpgaSettings is compared field by field; other objects go to
            // base.Equals.
            if (obj.GetType() == typeof(RfeFpgaSettings))
            {
                compareTo = (RfeFpgaSettings)obj;

                // The fields are checked in declaration order, and the first mismatch returns
                // false.
                if (!this.ModeDac1.Equals(compareTo.ModeDac1)) { return false; }
                // The tables are compared through TArray's own Equals, called on the fields rather
                // than on the array-typed properties.
                if (!this.tableDac1.Equals(compareTo.tableDac1)) { return false; }
                if (!this.TableSizeDac1.Equals(compareTo.TableSizeDac1)) { return false; }
                if (!this.FixedValueDac1.Equals(compareTo.FixedValueDac1)) { return false; }
                if (!this.ModeDac2.Equals(compareTo.ModeDac2)) { return false; }
                if (!this.tableDac2.Equals(compareTo.tableDac2)) { return false; }
                if (!this.TableSizeDac2.Equals(compareTo.TableSizeDac2)) { return false; }
                if (!this.FixedValueDac2.Equals(compareTo.FixedValueDac2)) { return false; }
                if (!this.DacTriggOffset.Equals(compareTo.DacTriggOffset)) { return false; }
                return true;
            }
            return base.Equals(obj);
        }

        public static bool operator ==(RfeFpgaSettings a, RfeFpgaSettings b)
        {
            // The casts to object keep these null checks from calling this operator again.
            if ((System.Object)a == null && (System.Object)b == null)
            {
                return true; // both null
            }

            if ((System.Object)a == null)
            {
                return false;
            }
            return a.Equals(b);
        }

        public static bool operator !=(RfeFpgaSettings a, RfeFpgaSettings b)
        {
            return !(a == b);
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The mode goes through the generic WriteEnum helper while every other field
                // serializes itself, and ParseBinaryStream uses ReadEnum at the same position.
                CalrivoSerializeRoot.WriteEnum<RfeFpgaDacMode>(modeDac1, writer);
                // The table is written before TableSizeDac1, so ParseBinaryStream unpacks the
                // table before the size value has been read.
                tableDac1.ToBinaryStream(writer);
                TableSizeDac1.ToBinaryStream(writer);
                FixedValueDac1.ToBinaryStream(writer);
                CalrivoSerializeRoot.WriteEnum<RfeFpgaDacMode>(modeDac2, writer);
                tableDac2.ToBinaryStream(writer);
                TableSizeDac2.ToBinaryStream(writer);
                FixedValueDac2.ToBinaryStream(writer);
                // The TU8 offset closes the record after both DAC groups.
                DacTriggOffset.ToBinaryStream(writer);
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
                // The read order mirrors ToBinaryStream field for field, so moving a line on
                // either side shifts every later value onto the wrong field. ReadEnum's result is
                // cast back to the mode type.
                this.ModeDac1 = (RfeFpgaDacMode)CalrivoSerializeRoot.ReadEnum<RfeFpgaDacMode>(reader);
                Globals.UnPack<TArray<TU16>>(reader, out this.tableDac1);
                Globals.UnPack<TU16>(reader, out this.tableSizeDac1);
                Globals.UnPack<TU16>(reader, out this.fixedValueDac1);
                // DAC2's group starts here with its mode, in the same four-part order as DAC1.
                this.ModeDac2 = (RfeFpgaDacMode)CalrivoSerializeRoot.ReadEnum<RfeFpgaDacMode>(reader);
                Globals.UnPack<TArray<TU16>>(reader, out this.tableDac2);
                Globals.UnPack<TU16>(reader, out this.tableSizeDac2);
                Globals.UnPack<TU16>(reader, out this.fixedValueDac2);
                Globals.UnPack<TU8>(reader, out this.dacTriggOffset);
                // Complete is set only after all nine reads have succeeded.
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // If a read throws, fields already unpacked keep their new values, Parsed becomes
                // Failed and the exception goes to the caller.
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion Methods
    }
}
