using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Sally.InstrumentManager;

namespace Brimeto.Sally.InstrumentManagerService
{
    /// <summary>
    /// Tilt read from the bubble: trunnion and sighting in radians, and the tilt status.
    /// </summary>
    [Data]
    public class TiltData : DeviceValueType
    {
        /// <summary>
        /// Data element Id for type TiltData (interface id in the high byte, as its sibling types).
        /// </summary>
        public const UInt16 TypeId = 0x3003;  // 12291

        /// <summary>
        /// Empty constructor for data type TiltData.
        /// </summary>
        public TiltData()
        {
            m_Trunnion = new TD64();
            m_Sighting = new TD64();
        }

        /// <summary>
        /// Argument constructor for the data type TiltData.
        /// </summary>
        public TiltData(TD64 trunnion, TD64 sighting, TiltStatus status)
        {
            m_Trunnion = trunnion;
            m_Sighting = sighting;
            m_Status = status;
        }

        /// <summary>
        /// Property Trunnion. Tilt across the line of sight, in radians.
        /// </summary>
        public TD64 Trunnion
        {
            get { return m_Trunnion; }
            set { m_Trunnion = value; }
        }

        /// <summary>
        /// Property Sighting. Tilt along the line of sight, in radians.
        /// </summary>
        public TD64 Sighting
        {
            get { return m_Sighting; }
            set { m_Sighting = value; }
        }

        /// <summary>
        /// Property Status. Tilt status.
        /// </summary>
        public TiltStatus Status
        {
            get { return m_Status; }
            set { m_Status = value; }
        }

        public override ushort Type_Id
        {
            get { return TypeId; }
        }

        private TD64 m_Trunnion;
        private TD64 m_Sighting;
        private TiltStatus m_Status;

        /// <summary>
        /// Serialize the elements of the TiltData to a BinaryWriter, in declaration order.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            m_Trunnion.ToBinaryStream(writer);
            m_Sighting.ToBinaryStream(writer);
            CalrivoSerializeRoot.WriteEnum<TiltStatus>(m_Status, writer);
        }

        /// <summary>
        /// Parse the elements of the TiltData from a BinaryReader, in the order ToBinaryStream writes them.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack(reader, out m_Trunnion);
                Globals.UnPack(reader, out m_Sighting);
                m_Status = (TiltStatus)CalrivoSerializeRoot.ReadEnum<TiltStatus>(reader);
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
