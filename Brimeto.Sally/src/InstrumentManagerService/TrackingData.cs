using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Sally.InstrumentManager;

namespace Brimeto.Sally.InstrumentManagerService
{
    /// <summary>
    /// One tracking position: horizontal and vertical angle in radians, slope distance in meters and its status.
    /// </summary>
    [Data]
    public class TrackingData : DeviceValueType
    {
        /// <summary>
        /// Data element Id for type TrackingData (interface id in the high byte, as its sibling types).
        /// </summary>
        public const UInt16 TypeId = 0x3004;  // 12292

        /// <summary>
        /// Empty constructor for data type TrackingData.
        /// </summary>
        public TrackingData()
        {
            m_HAngle = new TD64();
            m_VAngle = new TD64();
            m_Distance = new TD64();
        }

        /// <summary>
        /// Argument constructor for the data type TrackingData.
        /// </summary>
        public TrackingData(TD64 hAngle, TD64 vAngle, TD64 distance, DistStatus distStatus)
        {
            m_HAngle = hAngle;
            m_VAngle = vAngle;
            m_Distance = distance;
            m_DistStatus = distStatus;
        }

        /// <summary>
        /// Property HAngle. Horizontal angle in radians.
        /// </summary>
        public TD64 HAngle
        {
            get { return m_HAngle; }
            set { m_HAngle = value; }
        }

        /// <summary>
        /// Property VAngle. Vertical angle in radians.
        /// </summary>
        public TD64 VAngle
        {
            get { return m_VAngle; }
            set { m_VAngle = value; }
        }

        /// <summary>
        /// Property Distance. Slope distance in meters.
        /// </summary>
        public TD64 Distance
        {
            get { return m_Distance; }
            set { m_Distance = value; }
        }

        /// <summary>
        /// Property DistStatus. Distance status.
        /// </summary>
        public DistStatus DistStatus
        {
            get { return m_DistStatus; }
            set { m_DistStatus = value; }
        }

        public override ushort Type_Id
        {
            get { return TypeId; }
        }

        private TD64 m_HAngle;
        private TD64 m_VAngle;
        private TD64 m_Distance;
        private DistStatus m_DistStatus;

        /// <summary>
        /// Serialize the elements of the TrackingData to a BinaryWriter, in declaration order.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            m_HAngle.ToBinaryStream(writer);
            m_VAngle.ToBinaryStream(writer);
            m_Distance.ToBinaryStream(writer);
            CalrivoSerializeRoot.WriteEnum<DistStatus>(m_DistStatus, writer);
        }

        /// <summary>
        /// Parse the elements of the TrackingData from a BinaryReader, in the order ToBinaryStream writes them.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack(reader, out m_HAngle);
                Globals.UnPack(reader, out m_VAngle);
                Globals.UnPack(reader, out m_Distance);
                m_DistStatus = (DistStatus)CalrivoSerializeRoot.ReadEnum<DistStatus>(reader);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
