using System;using System.IO;using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core.CommonTypes;namespace Brimeto.Sally.Pcs
{
	/// <summary>
	/// One sweep: vertical and horizontal start and stop angles, plus a direction. The angles are
	/// unsigned TU32 and the direction is a signed TS32, so only the direction can hold a negative
	/// value.
	/// </summary>
	[Data]
    public class ScanSweep : DeviceValueType
    {
        /// <summary>
        /// Data element Id for type ScanSweep
        /// </summary>
        public const UInt16 TypeId = 0X3BF9;  // 15353

        /// <summary>
        /// Empty constructor for data type ScanSweep.
        /// </summary>
        public ScanSweep()
        {
            // Default instances keep every field non-null, so Equals and ToBinaryStream work on a
            // new record.
            m_VerticalStartAngle = new Brimeto.Types.TU32();
            m_VerticalStopAngle = new Brimeto.Types.TU32();
            m_HorizontalStartAngle = new Brimeto.Types.TU32();
            m_HorizontalStopAngle = new Brimeto.Types.TU32();
            m_ScanDirection = new Brimeto.Types.TS32();
        }




        /// <summary>
        /// Argument constructor for the data type ScanSweep.
        /// </summary>
        /// <param name="verticalStartAngle">Value for internal use</param>
        /// <param name="verticalStopAngle">Value for internal use</param>
        /// <param name="horizontalStartAngle">Value for internal use</param>
        /// <param name="horizontalStopAngle">Value for internal use</param>
        /// <param name="scanDirection">Value for internal use</param>
        public ScanSweep(TU32 verticalStartAngle, TU32 verticalStopAngle, TU32 horizontalStartAngle, TU32 horizontalStopAngle, TS32 scanDirection)
        {
            // Arguments are stored as given. A null one makes Equals and ToBinaryStream throw
            // later.
            m_VerticalStartAngle = verticalStartAngle;
            m_VerticalStopAngle = verticalStopAngle;
            m_HorizontalStartAngle = horizontalStartAngle;
            m_HorizontalStopAngle = horizontalStopAngle;
            m_ScanDirection = scanDirection;
        }




        /// <summary>
        /// Property VerticalStartAngle. 
        /// </summary>
        public TU32 VerticalStartAngle
        {
            get { return m_VerticalStartAngle;}
            set { m_VerticalStartAngle = value;}
        }


        /// <summary>
        /// Property VerticalStopAngle. 
        /// </summary>
        public TU32 VerticalStopAngle
        {
            get { return m_VerticalStopAngle;}
            set { m_VerticalStopAngle = value;}
        }


        /// <summary>
        /// Property HorizontalStartAngle. 
        /// </summary>
        public TU32 HorizontalStartAngle
        {
            get { return m_HorizontalStartAngle;}
            set { m_HorizontalStartAngle = value;}
        }


        /// <summary>
        /// Property HorizontalStopAngle. 
        /// </summary>
        public TU32 HorizontalStopAngle
        {
            get { return m_HorizontalStopAngle;}
            set { m_HorizontalStopAngle = value;}
        }


        /// <summary>
        /// Property ScanDirection. 
        /// </summary>
        public TS32 ScanDirection
        {
            get { return m_ScanDirection;}
            set { m_ScanDirection = value;}
        }

#region DeviceValueType

        /// <summary>
        /// Property to extend IDataType (derived from IDeviceReadValue) with unique integer Id. - type ScanSweep.
        /// </summary>
        /// <value>Provides the unique integer Id.</value>
        public override ushort Type_Id
        {
            get
            {
                // The protocol id 0x3BF9 works out as 3·4096 + 11·256 + 15·16 + 9 = 15353. It must
                // stay fixed.
                return TypeId;
            }
        }
#endregion

        #region Equality

        private  Brimeto.Types.TU32 m_VerticalStartAngle;
        private  Brimeto.Types.TU32 m_VerticalStopAngle;
        private  Brimeto.Types.TU32 m_HorizontalStartAngle;
        private  Brimeto.Types.TU32 m_HorizontalStopAngle;
        private  Brimeto.Types.TS32 m_ScanDirection;

        /// <summary>
        /// Getting a hash code is not supported.
        /// Need to override GetHashCode for a meaningful implementation.
        /// </summary>
        public override int GetHashCode()
        {
            // A constant hash stays consistent with the field-wise Equals even though every field
            // is settable. All instances collide in hash tables.
            return 0;
        }


        /// <summary>
        /// Two objects of type ScanSweep are equal
        /// if respective public properties have equal values.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj==null) return false;
            // Only an exact type match is compared field by field; derived types go to
            // base.Equals.
            if (obj.GetType() == typeof(ScanSweep))
            {
                ScanSweep obj2 = (ScanSweep)obj;
                if (!m_VerticalStartAngle.Equals(obj2.m_VerticalStartAngle)) return false;
                if (!m_VerticalStopAngle.Equals(obj2.m_VerticalStopAngle)) return false;
                if (!m_HorizontalStartAngle.Equals(obj2.m_HorizontalStartAngle)) return false;
                if (!m_HorizontalStopAngle.Equals(obj2.m_HorizontalStopAngle)) return false;
                if (!m_ScanDirection.Equals(obj2.m_ScanDirection)) return false;
                return true;
            }
            return base.Equals(obj);
        }


        /// <summary>
        /// Operator == for type ScanSweep.
        /// </summary>
        public static bool operator==(ScanSweep a, ScanSweep b)
        {
            // Two nulls are equal and a null on the left only is unequal. A null on the right
            // reaches Equals and gives false.
            if ((object)a==null && (object)b==null) return true;
            if ((object)a==null) return false;
            return a.Equals(b);
        }


        /// <summary>
        /// Operator != for type ScanSweep.
        /// </summary>
        public static bool operator!=(ScanSweep a, ScanSweep b)
        {
            return !(a==b);
        }

        #endregion


        #region Serialization

        /// <summary>
        /// Serialize the elements of the ScanSweep to a BinaryWriter
        /// </summary>
        /// <param name="writer">stream to serialize to</param>
        /// <remarks>
        /// API user including TBoolean sets all fields to non-empty.
        /// </remarks>
        public override void ToBinaryStream (BinaryWriter writer)
        {
            try
            {
                // The wire order is vertical start, vertical stop, horizontal start, horizontal
                // stop, then direction. ParseBinaryStream reads the same order, so both must
                // change together.
                m_VerticalStartAngle.ToBinaryStream(writer);
                m_VerticalStopAngle.ToBinaryStream(writer);
                m_HorizontalStartAngle.ToBinaryStream(writer);
                m_HorizontalStopAngle.ToBinaryStream(writer);
                m_ScanDirection.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                // The exception is rethrown unchanged. Fields written before the failure remain in
                // the writer.
                throw;
            }
        }


        /// <summary>
        /// Parse the elements of the ScanSweep from a BinaryReader
        /// If fixed length number of TSyncTimeEntries shall be read set count to value != 0, else 0 means
        /// read to the end as long as the buffer provides elements.
        /// </summary>
        /// <param name="reader">stream to deserialize from</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // count is ignored; exactly five fields are read.
                Globals.UnPack(reader, out m_VerticalStartAngle);
                Globals.UnPack(reader, out m_VerticalStopAngle);
                Globals.UnPack(reader, out m_HorizontalStartAngle);
                Globals.UnPack(reader, out m_HorizontalStopAngle);
                Globals.UnPack(reader, out m_ScanDirection);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Fields unpacked before the failure keep the values already read; only Parsed
                // marks the record as incomplete.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion
    }
}
