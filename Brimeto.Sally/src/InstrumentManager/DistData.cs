using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.InstrumentManager
{
    /// <summary>
    /// A measured distance in meters and its status.
    /// </summary>
    [Data]
    public class DistData : DeviceValueType
    {
        /// <summary>
        /// Data element Id for type DistData (interface id in the high byte, as its sibling types).
        /// </summary>
        public const UInt16 TypeId = 0x0E0A;  // 3594

        /// <summary>
        /// Empty constructor for data type DistData.
        /// </summary>
        public DistData()
        {
            m_Distance = new TD64();
        }

        /// <summary>
        /// Argument constructor for the data type DistData.
        /// </summary>
        public DistData(TD64 distance, DistStatus status)
        {
            m_Distance = distance;
            m_Status = status;
        }

        /// <summary>
        /// Property Distance. Distance in meters.
        /// </summary>
        public TD64 Distance
        {
            get { return m_Distance; }
            set { m_Distance = value; }
        }

        /// <summary>
        /// Property Status. Distance status.
        /// </summary>
        public DistStatus Status
        {
            get { return m_Status; }
            set { m_Status = value; }
        }

        public override ushort Type_Id
        {
            get { return TypeId; }
        }

        private TD64 m_Distance;
        private DistStatus m_Status;

        /// <summary>
        /// Serialize the elements of the DistData to a BinaryWriter, in declaration order.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            m_Distance.ToBinaryStream(writer);
            CalrivoSerializeRoot.WriteEnum<DistStatus>(m_Status, writer);
        }

        /// <summary>
        /// Parse the elements of the DistData from a BinaryReader, in the order ToBinaryStream writes them.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack(reader, out m_Distance);
                m_Status = (DistStatus)CalrivoSerializeRoot.ReadEnum<DistStatus>(reader);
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
