using System;using System.IO;using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core.CommonTypes;namespace Brimeto.Sally.Pcs
{
	/// <summary>
	/// Start time and duration of a sweep, both TSyncTime. The start time is always written first.
	/// </summary>
	[Data]
    public class ScanSweepTime : DeviceValueType
    {
        /// <summary>
        /// Data element Id for type ScanSweepTime
        /// </summary>
        public const UInt16 TypeId = 0X9A9F;  // 39583

        /// <summary>
        /// Empty constructor for data type ScanSweepTime.
        /// </summary>
        public ScanSweepTime()
        {
            // Default instances keep both fields non-null for Equals and serialization.
            m_StartTime = new Brimeto.Core.CommonTypes.TSyncTime();
            m_Duration = new Brimeto.Core.CommonTypes.TSyncTime();
        }




        /// <summary>
        /// Argument constructor for the data type ScanSweepTime.
        /// </summary>
        /// <param name="startTime">Value for internal use</param>
        /// <param name="duration">Value for internal use</param>
        public ScanSweepTime(TSyncTime startTime, TSyncTime duration)
        {
            m_StartTime = startTime;
            m_Duration = duration;
        }




        /// <summary>
        /// Property StartTime. 
        /// </summary>
        public TSyncTime StartTime
        {
            get { return m_StartTime;}
            set { m_StartTime = value;}
        }


        /// <summary>
        /// Property Duration. 
        /// </summary>
        public TSyncTime Duration
        {
            get { return m_Duration;}
            set { m_Duration = value;}
        }

#region DeviceValueType

        /// <summary>
        /// Property to extend IDataType (derived from IDeviceReadValue) with unique integer Id. - type ScanSweepTime.
        /// </summary>
        /// <value>Provides the unique integer Id.</value>
        public override ushort Type_Id
        {
            get
            {
                // The protocol id is 0x9A9F (39583). It must stay fixed for the record to be
                // recognised.
                return TypeId;
            }
        }
#endregion

        #region Equality

        private  Brimeto.Core.CommonTypes.TSyncTime m_StartTime;
        private  Brimeto.Core.CommonTypes.TSyncTime m_Duration;

        /// <summary>
        /// Getting a hash code is not supported.
        /// Need to override GetHashCode for a meaningful implementation.
        /// </summary>
        public override int GetHashCode()
        {
            // A constant hash stays consistent with Equals on mutable fields. All instances share
            // one bucket.
            return 0;
        }


        /// <summary>
        /// Two objects of type ScanSweepTime are equal
        /// if respective public properties have equal values.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj==null) return false;
            // Only an exact type match is compared field by field; derived types go to
            // base.Equals.
            if (obj.GetType() == typeof(ScanSweepTime))
            {
                ScanSweepTime obj2 = (ScanSweepTime)obj;
                if (!m_StartTime.Equals(obj2.m_StartTime)) return false;
                if (!m_Duration.Equals(obj2.m_Duration)) return false;
                return true;
            }
            return base.Equals(obj);
        }


        /// <summary>
        /// Operator == for type ScanSweepTime.
        /// </summary>
        public static bool operator==(ScanSweepTime a, ScanSweepTime b)
        {
            // Two nulls are equal and a null on the left only is unequal. A null on the right
            // gives false through Equals.
            if ((object)a==null && (object)b==null) return true;
            if ((object)a==null) return false;
            return a.Equals(b);
        }


        /// <summary>
        /// Operator != for type ScanSweepTime.
        /// </summary>
        public static bool operator!=(ScanSweepTime a, ScanSweepTime b)
        {
            return !(a==b);
        }

        #endregion


        #region Serialization

        /// <summary>
        /// Serialize the elements of the ScanSweepTime to a BinaryWriter
        /// </summary>
        /// <param name="writer">stream to serialize to</param>
        /// <remarks>
        /// API user including TBoolean sets all fields to non-empty.
        /// </remarks>
        public override void ToBinaryStream (BinaryWriter writer)
        {
            try
            {
                // StartTime precedes Duration on the wire. ParseBinaryStream must read them in
                // this order.
                m_StartTime.ToBinaryStream(writer);
                m_Duration.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Parse the elements of the ScanSweepTime from a BinaryReader
        /// If fixed length number of TSyncTimeEntries shall be read set count to value != 0, else 0 means
        /// read to the end as long as the buffer provides elements.
        /// </summary>
        /// <param name="reader">stream to deserialize from</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // count is ignored; exactly two TSyncTime values are read.
                Globals.UnPack(reader, out m_StartTime);
                Globals.UnPack(reader, out m_Duration);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // If Duration fails to unpack, StartTime may already hold the newly read value.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion
    }
}
