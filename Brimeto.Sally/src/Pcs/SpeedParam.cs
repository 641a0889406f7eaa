using System;
using System.IO;
using Brimeto.Core.CommonTypes;
using Brimeto.Types;
using Brimeto.Types.Devices;


namespace Brimeto.Sally.Pcs
{
    /// 
    /// Speed parameter
    /// 
	[Data]
    public class SpeedParam : DeviceValueType
    {
        /// 
        /// Data element Id for type SpeedParam
        /// 
        public const UInt16 TypeId = 0x53E2;  // 21474

        /// 
        /// Empty constructor for data type SpeedParam.
        /// 
        public SpeedParam()
        {
            // Default instances keep all three fields non-null for Equals and serialization.
            m_Speed = new TD64();
            m_Acceleration = new TD64();
            m_Valid = new TBool();
        }




        /// 
        /// Argument constructor for the data type SpeedParam.
        /// 
        /// Value for internal use
        /// Value for internal use
        /// Value for internal use
        public SpeedParam(TD64 speed, TD64 acceleration, TBool valid)
        {
            // Arguments are stored as given. A null one makes Equals and ToBinaryStream throw
            // later.
            m_Speed = speed;
            m_Acceleration = acceleration;
            m_Valid = valid;
        }




        /// 
        /// Property Speed. 
        /// 
        public TD64 Speed
        {
            get { return m_Speed;}
            set { m_Speed = value;}
        }


        /// 
        /// Property Acceleration. 
        /// 
        public TD64 Acceleration
        {
            get { return m_Acceleration;}
            set { m_Acceleration = value;}
        }


        /// 
        /// Property Valid. 
        /// 
        public TBool Valid
        {
            get { return m_Valid;}
            set { m_Valid = value;}
        }

        #region DeviceValueType

        /// 
        /// Property to extend IDataType (derived from IDeviceReadValue) with unique integer Id. - type SpeedParam.
        /// 
        /// Provides the unique integer Id.
        public override ushort Type_Id
        {
            get
            {
                // The protocol id is 0x53E2 (21474). It must stay fixed.
                return TypeId;
            }
        }
        #endregion

        #region Equality

        private TD64 m_Speed;
        private TD64 m_Acceleration;
        private TBool m_Valid;

        /// 
        /// Getting a hash code is not supported.
        /// Need to override GetHashCode for a meaningful implementation.
        /// 
        public override int GetHashCode()
        {
            // A constant hash stays consistent with Equals on mutable fields. All instances share
            // one bucket.
            return 0;
        }


        /// 
        /// Two objects of type SpeedParam are equal
        /// if respective public properties have equal values.
        /// 
        public override bool Equals(object obj)
        {
            if (obj==null) return false;
            // Only an exact type match is compared field by field; derived types go to
            // base.Equals.
            if (obj.GetType() == typeof(SpeedParam))
            {
                SpeedParam obj2 = (SpeedParam)obj;
                if (!m_Speed.Equals(obj2.m_Speed)) return false;
                if (!m_Acceleration.Equals(obj2.m_Acceleration)) return false;
                if (!m_Valid.Equals(obj2.m_Valid)) return false;
                return true;
            }
            return base.Equals(obj);
        }


        /// 
        /// Operator == for type SpeedParam.
        /// 
        public static bool operator==(SpeedParam a, SpeedParam b)
        {
            // Two nulls are equal and a null on the left only is unequal. A null on the right
            // gives false through Equals.
            if ((object)a==null && (object)b==null) return true;
            if ((object)a==null) return false;
            return a.Equals(b);
        }


        /// 
        /// Operator != for type SpeedParam.
        /// 
        public static bool operator!=(SpeedParam a, SpeedParam b)
        {
            return !(a==b);
        }

        #endregion

        #region Serialization

        /// 
        /// Serialize the elements of the SpeedParam to a BinaryWriter
        /// 
        /// stream to serialize to
        /// 
        /// API user including TBoolean sets all fields to non-empty.
        /// 
        public override void ToBinaryStream (BinaryWriter writer)
        {
            try
            {
                // The wire order is Speed, Acceleration, Valid. ParseBinaryStream reads the same
                // order, so both must change together.
                m_Speed.ToBinaryStream(writer);
                m_Acceleration.ToBinaryStream(writer);
                m_Valid.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// 
        /// Parse the elements of the SpeedParam from a BinaryReader
        /// If fixed length number of TSyncTimeEntries shall be read set count to value != 0, else 0 means
        /// read to the end as long as the buffer provides elements.
        /// 
        /// stream to deserialize from
		public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // count is ignored; exactly three fields are read.
                Globals.UnPack(reader, out m_Speed);
                Globals.UnPack(reader, out m_Acceleration);
                Globals.UnPack(reader, out m_Valid);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Speed or Acceleration may already hold new values when a later field fails.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

        #endregion
    }
}
