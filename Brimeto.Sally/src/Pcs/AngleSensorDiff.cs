using System;
using System.IO;
using Brimeto.Core.CommonTypes;
using Brimeto.Types;
using Brimeto.Types.Devices;


namespace Brimeto.Sally.Pcs
{
    /// <summary>
    /// Angle Sensor Diff Value
    /// </summary>
	[Data]
    public class AngleSensorDiff : DeviceValueType
    {
        /// <summary>
        /// Data element Id for type AngleSensorDiff
        /// </summary>
        public const UInt16 TypeId = 0x302;  // 770

        /// <summary>
        /// Empty constructor for data type AngleSensorDiff.
        /// </summary>
        public AngleSensorDiff()
        {
            // Unlike the other records, the defaults are explicit values: not calibrated, and 0
            // for Diff, Amplitude and Phase.
            m_Calibrated = new TBool(false);
            m_Diff = new TD64(0d);
            m_Amplitude = new TD64(0d);
            m_Phase =new TD64(0d);
        }




        /// <summary>
        /// Argument constructor for the data type AngleSensorDiff.
        /// </summary>
        /// <param name="calibrated">Value for internal use</param>
        /// <param name="diff">Value for internal use</param>
        /// <param name="amplitude">Value for internal use</param>
        /// <param name="phase">Value for internal use</param>
        public AngleSensorDiff(TBool calibrated, TD64 diff, TD64 amplitude, TD64 phase)
        {
            // Arguments are stored as given. A null one makes Equals and ToBinaryStream throw
            // later.
            m_Calibrated = calibrated;
            m_Diff = diff;
            m_Amplitude = amplitude;
            m_Phase = phase;
        }




        /// <summary>
        /// Calibrated -True -該当角は有効な値とする。
        /// False -該当角は参考値とする。
        /// Property Calibrated. 
        /// </summary>
        public TBool Calibrated
        {
            get { return m_Calibrated; }
            set { m_Calibrated = value; }
        }


        /// <summary>
        /// 補正前　傾斜方向の補正Ｘ
        /// Property Diff. 
        /// </summary>
        public TD64 Diff
        {
            get { return m_Diff; }
            set { m_Diff = value; }
        }

        /// <summary>
        /// Amplitude of the ripple.  
        /// </summary>
        public TD64 Amplitude
        {
            get { return m_Amplitude; }
            set { m_Amplitude = value; }
        }
        /// <summary>
        /// Phase of the ripple.  
        /// </summary>
        public TD64 Phase
        {
            get { return m_Phase; }
            set { m_Phase = value; }
        }


        #region DeviceValueType

        /// <summary>
        /// Property to extend IDataType (derived from IDeviceReadValue) with unique integer Id. - type AngleSensorDiff.
        /// </summary>
        /// <value>Provides the unique integer Id.</value>
        public override ushort Type_Id
        {
            get
            {
                // The protocol id is 0x302 (770). It must stay fixed.
                return TypeId;
            }
        }
        #endregion

        #region Equality

        private TBool m_Calibrated;
        
        
        private TD64 m_Diff;
        private TD64 m_Amplitude;
        private TD64 m_Phase;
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
        /// Two objects of type AngleSensorDiff are equal
        /// if respective public properties have equal values.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            // Only an exact type match is compared field by field; derived types go to
            // base.Equals.
            if (obj.GetType() == typeof(AngleSensorDiff))
            {
                AngleSensorDiff obj2 = (AngleSensorDiff)obj;
                // Calibrated takes part in equality, so equal numbers with a different flag
                // compare unequal.
                if (!m_Calibrated.Equals(obj2.m_Calibrated)) return false;
                if (!m_Diff.Equals(obj2.m_Diff)) return false;
                if (!m_Amplitude.Equals(obj2.m_Amplitude)) return false;
                if (!m_Phase.Equals(obj2.m_Phase)) return false;
                
                return true;
            }
            return base.Equals(obj);
        }


        /// <summary>
        /// Operator == for type AngleSensorDiff.
        /// </summary>
        public static bool operator ==(AngleSensorDiff a, AngleSensorDiff b)
        {
            // Two nulls are equal and a null on the left only is unequal. A null on the right
            // gives false through Equals.
            if ((object)a == null && (object)b == null) return true;
            if ((object)a == null) return false;
            return a.Equals(b);
        }


        /// <summary>
        /// Operator != for type AngleSensorDiff.
        /// </summary>
        public static bool operator !=(AngleSensorDiff a, AngleSensorDiff b)
        {
            return !(a == b);
        }

        #endregion

        #region Serialization

        /// <summary>
        /// Serialize the elements of the AngleSensorDiff to a BinaryWriter
        /// </summary>
        /// <param name="writer">stream to serialize to</param>
        /// <remarks>
        /// API user including TBoolean sets all fields to non-empty.
        /// </remarks>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The wire order is Calibrated, Diff, Amplitude, Phase. ParseBinaryStream reads
                // the same order.
                m_Calibrated.ToBinaryStream(writer);
                m_Diff.ToBinaryStream(writer);
                m_Amplitude.ToBinaryStream(writer);
                m_Phase.ToBinaryStream(writer);
                
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Parse the elements of the AngleSensorDiff from a BinaryReader
        /// If fixed length number of TSyncTimeEntries shall be read set count to value != 0, else 0 means
        /// read to the end as long as the buffer provides elements.
        /// </summary>
        /// <param name="reader">stream to deserialize from</param>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // count is ignored; exactly four fields are read.
                Globals.UnPack(reader, out m_Calibrated);
                Globals.UnPack(reader, out m_Diff);
                Globals.UnPack(reader, out m_Amplitude);
                Globals.UnPack(reader, out m_Phase);

                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Fields read before the failure keep their new values, while Parsed reports the
                // error.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion
    }
}
