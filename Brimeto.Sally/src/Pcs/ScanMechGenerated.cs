using System;
using System.IO;
using Brimeto.Core.CommonTypes;
using Brimeto.Types;
using Brimeto.Types.Devices;


namespace Brimeto.Sally.Pcs
{
    /// 
    /// Servo data
    /// 
	[Data]
    public class ServoData : DeviceValueType
    {
        /// 
        /// Data element Id for type ServoData
        /// 
        public const UInt16 TypeId = 0x8059;  // 32857

        /// 
        /// Empty constructor for data type ServoData.
        /// 
        public ServoData()
        {
            // Each field starts as a default instance, so a new record can be compared and
            // serialized before any property is set.
            m_Data1 = new Brimeto.Types.TD64();
            m_Data2 = new Brimeto.Types.TD64();
            m_Data3 = new Brimeto.Types.TD64();
            m_Data4 = new Brimeto.Types.TU32();
        }




        /// 
        /// Argument constructor for the data type ServoData.
        /// 
        /// Value for internal use
        /// Value for internal use
        /// Value for internal use
        /// Value for internal use
        public ServoData(TD64 data1, TD64 data2, TD64 data3, TU32 data4)
        {
            // Arguments are stored as given. A null one makes Equals and ToBinaryStream throw
            // later, because both call members on every field.
            m_Data1 = data1;
            m_Data2 = data2;
            m_Data3 = data3;
            m_Data4 = data4;
        }




        /// 
        /// Property Data1. 
        /// 
        public TD64 Data1
        {
            get { return m_Data1;}
            set { m_Data1 = value;}
        }


        /// 
        /// Property Data2. 
        /// 
        public TD64 Data2
        {
            get { return m_Data2;}
            set { m_Data2 = value;}
        }


        /// 
        /// Property Data3. 
        /// 
        public TD64 Data3
        {
            get { return m_Data3;}
            set { m_Data3 = value;}
        }


        /// 
        /// Property Data4. 
        /// 
        public TU32 Data4
        {
            get { return m_Data4;}
            set { m_Data4 = value;}
        }

        #region DeviceValueType

        /// 
        /// Property to extend IDataType (derived from IDeviceReadValue) with unique integer Id. - type ServoData.
        /// 
        /// Provides the unique integer Id.
        public override ushort Type_Id
        {
            get
            {
                // This id marks the record in the device protocol as 0x8059 (32857). It must stay
                // fixed.
                return TypeId;
            }
        }
        #endregion

        #region Equality

        /// <summary>
        /// The order of these four fields in ToBinaryStream and ParseBinaryStream is the wire
        /// layout: three TD64 values, then one TU32. Both methods must change together.
        /// </summary>
        private TD64 m_Data1;
        private TD64 m_Data2;
        private TD64 m_Data3;
        private TU32 m_Data4;

        /// 
        /// Getting a hash code is not supported.
        /// Need to override GetHashCode for a meaningful implementation.
        /// 
        public override int GetHashCode()
        {
            // A constant stays consistent with the field-wise Equals even though every field can
            // be set. The cost is that all instances share one hash bucket.
            return 0;
        }


        /// 
        /// Two objects of type ServoData are equal
        /// if respective public properties have equal values.
        /// 
        public override bool Equals(object obj)
        {
            if (obj==null) return false;
            // Only an exact type match is compared field by field. An instance of a derived class
            // goes to base.Equals.
            if (obj.GetType() == typeof(ServoData))
            {
                ServoData obj2 = (ServoData)obj;
                if (!m_Data1.Equals(obj2.m_Data1)) return false;
                if (!m_Data2.Equals(obj2.m_Data2)) return false;
                if (!m_Data3.Equals(obj2.m_Data3)) return false;
                if (!m_Data4.Equals(obj2.m_Data4)) return false;
                return true;
            }
            return base.Equals(obj);
        }


        /// 
        /// Operator == for type ServoData.
        /// 
        public static bool operator==(ServoData a, ServoData b)
        {
            // Two nulls are equal, and a null on the left only is unequal. A null on the right
            // reaches Equals, which returns false.
            if ((object)a==null && (object)b==null) return true;
            if ((object)a==null) return false;
            return a.Equals(b);
        }


        /// 
        /// Operator != for type ServoData.
        /// 
        public static bool operator!=(ServoData a, ServoData b)
        {
            return !(a==b);
        }

        #endregion

        #region Serialization

        /// 
        /// Serialize the elements of the ServoData to a BinaryWriter
        /// 
        /// stream to serialize to
        /// 
        /// API user including TBoolean sets all fields to non-empty.
        /// 
        public override void ToBinaryStream (BinaryWriter writer)
        {
            try
            {
                m_Data1.ToBinaryStream(writer);
                m_Data2.ToBinaryStream(writer);
                m_Data3.ToBinaryStream(writer);
                m_Data4.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                // The exception is rethrown unchanged. Bytes of fields written before the failure
                // stay in the writer.
                throw;
            }
        }


        /// 
        /// Parse the elements of the ServoData from a BinaryReader
        /// If fixed length number of TSyncTimeEntries shall be read set count to value != 0, else 0 means
        /// read to the end as long as the buffer provides elements.
        /// 
        /// stream to deserialize from
		public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            // The count argument is not used; exactly four fields are always read.
            try
            {
                Globals.UnPack(reader, out m_Data1);
                Globals.UnPack(reader, out m_Data2);
                Globals.UnPack(reader, out m_Data3);
                Globals.UnPack(reader, out m_Data4);
                // Parsed is set only after every field was read. On a failure, fields read before
                // the error keep their new values and Parsed becomes PARSED_ERROR.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

        #endregion
    }


    /// 
    /// Array of Servo data elements
    /// 
	[Data]
    public class ServoDataArray : DeviceValueType
    {
        /// 
        /// Data element Id for type ServoDataArray
        /// 
        public const UInt16 TypeId = 0xFE8D;  // 65165

        /// 
        /// Empty constructor for data type ServoDataArray.
        /// 
        public ServoDataArray()
        {
            // Starts with an empty TArray, so a fresh instance can be compared and serialized.
            m_Sample = new TArray<ServoData>();
        }




        /// 
        /// Argument constructor for the data type ServoDataArray.
        /// 
        /// Value for internal use
        public ServoDataArray(TArray<ServoData> sample)
        {
            m_Sample = sample;
        }




        /// 
        /// Property Sample. 
        /// 
        public ServoData[] Sample
        {
            // The field is a TArray but the property is a plain array, so both accessors convert
            // through TArray's casts.
            get { return (ServoData[])m_Sample;}
            set { m_Sample = (TArray<ServoData>)value;}
        }

        #region DeviceValueType

        /// 
        /// Property to extend IDataType (derived from IDeviceReadValue) with unique integer Id. - type ServoDataArray.
        /// 
        /// Provides the unique integer Id.
        public override ushort Type_Id
        {
            get
            {
                return TypeId;
            }
        }
        #endregion

        #region Equality

        private TArray<ServoData> m_Sample;

        /// 
        /// Getting a hash code is not supported.
        /// Need to override GetHashCode for a meaningful implementation.
        /// 
        public override int GetHashCode()
        {
            return 0;
        }


        /// 
        /// Two objects of type ServoDataArray are equal
        /// if respective public properties have equal values.
        /// 
        public override bool Equals(object obj)
        {
            if (obj==null) return false;
            if (obj.GetType() == typeof(ServoDataArray))
            {
                ServoDataArray obj2 = (ServoDataArray)obj;
                // Element-by-element comparison is left to TArray.Equals.
                if (!m_Sample.Equals(obj2.m_Sample)) return false;
                return true;
            }
            return base.Equals(obj);
        }


        /// 
        /// Operator == for type ServoDataArray.
        /// 
        public static bool operator==(ServoDataArray a, ServoDataArray b)
        {
            if ((object)a==null && (object)b==null) return true;
            if ((object)a==null) return false;
            return a.Equals(b);
        }


        /// 
        /// Operator != for type ServoDataArray.
        /// 
        public static bool operator!=(ServoDataArray a, ServoDataArray b)
        {
            return !(a==b);
        }

        #endregion

        #region Serialization

        /// 
        /// Serialize the elements of the ServoDataArray to a BinaryWriter
        /// 
        /// stream to serialize to
        /// 
        /// API user including TBoolean sets all fields to non-empty.
        /// 
        public override void ToBinaryStream (BinaryWriter writer)
        {
            try
            {
                // The whole record is the TArray's own encoding.
                m_Sample.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// 
        /// Parse the elements of the ServoDataArray from a BinaryReader
        /// If fixed length number of TSyncTimeEntries shall be read set count to value != 0, else 0 means
        /// read to the end as long as the buffer provides elements.
        /// 
        /// stream to deserialize from
		public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // count is ignored here; how many elements are read is decided by the TArray
                // unpacking.
                Globals.UnPack(reader, out m_Sample);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

        #endregion
    }
}
