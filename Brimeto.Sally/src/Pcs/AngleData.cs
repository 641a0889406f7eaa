/*
 * Holds one record of angle data for a CCD sensor and moves it to and from a binary stream: a row,
 * a sensor selector, paired line and intensity values, two byte-sized values, a sector and a
 * 32-bit coarse angle. Both constructors and the setters store the wrapped values as given.
 * ToBinaryStream and ParseBinaryStream walk the fields in one shared order, so the two methods
 * must change together. Equals compares those same fields one by one, and Type_Id supplies the
 * constant that tags this record type.
 */
using System;
using System.IO;
using Brimeto.Core.CommonTypes;
using Brimeto.Types;
using Brimeto.Types.Devices;
using CcdSensor = Brimeto.Sally.AngleTest.CcdSensor;

namespace Brimeto.Sally.Pcs
{
    /// 
    /// Angle data
    /// 
    [Data]
    public class AngleData : DeviceValueType
    {
        /// 
        /// Data element Id for type AngleData
        /// 
        public const UInt16 TypeId = 0x6F29;  // 28457

        /// 
        /// Empty constructor for data type AngleData.
        /// 
        public AngleData()
        {
            // Each wrapped numeric field gets a fresh default instance, so serializing or
            // comparing a new object does not meet a null field.
            m_Row = new TU16();
            // The sensor has no wrapper type, so it takes the Vertical2 enum value as its default.
            m_Sensor = CcdSensor.Vertical2;
            m_RefLine1 = new TU16();
            m_IntenceR1 = new TU16();
            m_DataLine1 = new TU16();
            m_IntenceD1 = new TU16();
            m_DataLine2 = new TU16();
            m_IntenceD2 = new TU16();
            m_Refline2 = new TU16();
            m_IntenceR2 = new TU16();
            m_D1 = new TU8();
            m_D2 = new TU8();
            m_Sector = new TU16();
            m_CoarseAngle = new TU32();
        }




        /// 
        /// Argument constructor for the data type AngleData.
        /// 
        /// Value for internal use
        public AngleData(TU16 row, CcdSensor sensor, TU16 refLine1, TU16 intenceR1, TU16 dataLine1, TU16 intenceD1,
            TU16 dataLine2, TU16 intenceD2, 
            TU16 refline2, TU16 intenceR2,
            TU8 d1, TU8 d2,
            TU16 sector, TU32 coarseAngle)
        {
            // The properties only store the references they are given, so a null argument stays
            // null. It then fails later in ToBinaryStream or Equals, not here.
            this.Row = row;
            this.Sensor = sensor;
            this.RefLine1 = refLine1;
            this.IntenceR1 = intenceR1;
            this.DataLine1 = dataLine1;
            this.IntenceD1 = intenceD1;

            this.DataLine2 = dataLine2;
            this.IntenceD2 = intenceD2;

            this.Refline2 = refline2;
            this.IntenceR2 = intenceR2;

            this.D1 = d1;
            this.D2 = d2;

            this.Sector = sector;
            this.CoarseAngle = coarseAngle;
        }




        /// 
        /// Property. 
        /// 
        public TU16 Row
        {
            get { return m_Row; }
            set { m_Row = value; }
        }

        /// 
        /// Property. 
        /// 
        public CcdSensor Sensor
        {
            get { return m_Sensor; }
            set { m_Sensor = value; }
        }


        public TU16 RefLine1
        {
            get { return m_RefLine1; }
            set { m_RefLine1 = value; }
        }

        public TU16 IntenceR1
        {
            get { return m_IntenceR1; }
            set { m_IntenceR1 = value; }
        }

        public TU16 DataLine1
        {
            get { return m_DataLine1; }
            set { m_DataLine1 = value; }
        }

        public TU16 IntenceD1
        {
            get { return m_IntenceD1; }
            set { m_IntenceD1 = value; }
        }


        public TU16 DataLine2
        {
            get { return m_DataLine2; }
            set { m_DataLine2 = value; }
        }

        public TU16 IntenceD2
        {
            get { return m_IntenceD2; }
            set { m_IntenceD2 = value; }
        }



        public TU16 Refline2
        {
            get { return m_Refline2; }
            set { m_Refline2 = value; }
        }

        public TU16 IntenceR2
        {
            get { return m_IntenceR2; }
            set { m_IntenceR2 = value; }
        }


        public TU8 D1
        {
            get { return m_D1; }
            set { m_D1 = value; }
        }

        public TU8 D2
        {
            get { return m_D2; }
            set { m_D2 = value; }
        }

        public TU16 Sector
        {
            get { return m_Sector; }
            set { m_Sector = value; }
        }

        public TU32 CoarseAngle
        {
            get { return m_CoarseAngle; }
            set { m_CoarseAngle = value; }
        }

        #region DeviceValueType

        /// 
        /// Property to extend IDataType (derived from IDeviceReadValue) with unique integer Id. - type AngleData.
        /// 
        /// Provides the unique integer Id.
        public override ushort Type_Id
        {
            get
            {
                // This returns the class constant 0x6F29, so every AngleData instance reports the
                // same id whatever its field values are.
                return TypeId;
            }
        }
        #endregion

        #region Equality

        /// <summary>
        /// These are the backing stores for the public properties. Equals, ToBinaryStream and
        /// ParseBinaryStream all use them directly instead of going through the properties.
        /// </summary>
        private TU16 m_Row;
        private CcdSensor m_Sensor;
        private TU16 m_RefLine1;
        private TU16 m_IntenceR1;
        private TU16 m_DataLine1;
        private TU16 m_IntenceD1;
        private TU16 m_DataLine2;
        private TU16 m_IntenceD2;
        private TU16 m_Refline2;
        private TU16 m_IntenceR2;
        private TU8 m_D1;
        private TU8 m_D2;
        private TU16 m_Sector;
        private TU32 m_CoarseAngle;

        /// 
        /// Getting a hash code is not supported.
        /// Need to override GetHashCode for a meaningful implementation.
        /// 
        public override int GetHashCode()
        {
            // Every instance returns the same hash, which stays consistent with the field-wise
            // Equals: equal objects always get equal hash codes.
            return 0;
        }


        /// 
        /// Two objects of type AngleData are equal
        /// if respective public properties have equal values.
        /// 
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            // Only an object whose runtime type is exactly AngleData is compared field by field.
            // An instance of a derived type goes to the base comparison instead.
            if (obj.GetType() == typeof(AngleData))
            {
                AngleData obj2 = (AngleData)obj;
                // The comparison stops at the first field that differs. For example, two records
                // that match in everything but D2 pass twelve checks and return false at the D2
                // line.
                if (!m_Row.Equals(obj2.m_Row)) return false;
                if (!m_Sensor.Equals(obj2.m_Sensor)) return false;
                if (!m_RefLine1.Equals(obj2.m_RefLine1)) return false;
                if (!m_IntenceR1.Equals(obj2.m_IntenceR1)) return false;
                if (!m_DataLine1.Equals(obj2.m_DataLine1)) return false;
                if (!m_IntenceD1.Equals(obj2.m_IntenceD1)) return false;
                if (!m_DataLine2.Equals(obj2.m_DataLine2)) return false;
                if (!m_IntenceD2.Equals(obj2.m_IntenceD2)) return false;
                if (!m_Refline2.Equals(obj2.m_Refline2)) return false;
                if (!m_IntenceR2.Equals(obj2.m_IntenceR2)) return false;
                if (!m_D1.Equals(obj2.m_D1)) return false;
                if (!m_D2.Equals(obj2.m_D2)) return false;
                if (!m_Sector.Equals(obj2.m_Sector)) return false;
                if (!m_CoarseAngle.Equals(obj2.m_CoarseAngle)) return false;
                return true;
            }
            // Any object that is not exactly an AngleData falls back to the DeviceValueType
            // comparison.
            return base.Equals(obj);
        }


        /// 
        /// Operator == for type AngleData.
        /// 
        public static bool operator ==(AngleData a, AngleData b)
        {
            // Two null references count as equal. Casting to object keeps the check from calling
            // this operator again and recursing.
            if ((object)a == null && (object)b == null) return true;
            if ((object)a == null) return false;
            // When a is not null and b is null, Equals returns false at its null check.
            return a.Equals(b);
        }


        /// 
        /// Operator != for type AngleData.
        /// 
        public static bool operator !=(AngleData a, AngleData b)
        {
            // This is defined as the negation of ==, so the null rules are the same for both
            // operators.
            return !(a == b);
        }

        #endregion

        #region Serialization

        /// 
        /// Serialize the elements of the AngleData to a BinaryWriter
        /// 
        /// stream to serialize to
        /// 
        /// API user including TBoolean sets all fields to non-empty.
        /// 
        public override void ToBinaryStream(BinaryWriter writer)
        {
            // Fields are written in declaration order: the row, then the sensor enum, then the
            // RefLine1/IntenceR1 and DataLine1/IntenceD1 pairs, then DataLine2/IntenceD2 and
            // Refline2/IntenceR2, then D1, D2, Sector and CoarseAngle. ParseBinaryStream reads
            // them back in exactly this order.
            try
            {
                m_Row.ToBinaryStream(writer);
                // The sensor is an enum, not a wrapped value with its own ToBinaryStream method,
                // so CalrivoSerializeRoot writes it. ReadEnum reads it back the same way.
                CalrivoSerializeRoot.WriteEnum<CcdSensor>(m_Sensor, writer);
                m_RefLine1.ToBinaryStream(writer);
                m_IntenceR1.ToBinaryStream(writer);
                m_DataLine1.ToBinaryStream(writer);
                m_IntenceD1.ToBinaryStream(writer);

                
                m_DataLine2.ToBinaryStream(writer);
                m_IntenceD2.ToBinaryStream(writer);

                m_Refline2.ToBinaryStream(writer);
                m_IntenceR2.ToBinaryStream(writer);
                
                m_D1.ToBinaryStream(writer);
                m_D2.ToBinaryStream(writer);

                m_Sector.ToBinaryStream(writer);
                // CoarseAngle is the only 32-bit field in the record, and it is written last.
                m_CoarseAngle.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// 
        /// Parse the elements of the AngleData from a BinaryReader
        /// If fixed length number of TSyncTimeEntries shall be read set count to value != 0, else 0 means
        /// read to the end as long as the buffer provides elements.
        /// 
        /// stream to deserialize from
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // Each UnPack call replaces the field with a newly read value. If a read throws
                // partway through, the fields read before it keep their new values and the rest
                // keep their old ones.
                Globals.UnPack(reader, out m_Row);
                m_Sensor = (CcdSensor)CalrivoSerializeRoot.ReadEnum<CcdSensor>(reader);
                Globals.UnPack(reader, out m_RefLine1);
                Globals.UnPack(reader, out m_IntenceR1);
                Globals.UnPack(reader, out m_DataLine1);
                Globals.UnPack(reader, out m_IntenceD1);

                Globals.UnPack(reader, out m_DataLine2);
                Globals.UnPack(reader, out m_IntenceD2);

                Globals.UnPack(reader, out m_Refline2);
                Globals.UnPack(reader, out m_IntenceR2);

                Globals.UnPack(reader, out m_D1);
                Globals.UnPack(reader, out m_D2);
                
                Globals.UnPack(reader, out m_Sector);
                Globals.UnPack(reader, out m_CoarseAngle);

                // Parsed is set to Complete only once all fourteen fields have been read without
                // an exception.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Parsed is marked Failed before the exception is rethrown, so a caller can check
                // the status even after catching the error.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion
    
    }
}
