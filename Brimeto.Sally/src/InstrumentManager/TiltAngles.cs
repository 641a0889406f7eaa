using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.InstrumentManager
{
    /// <summary>
    /// Tilt of the instrument across (trunnion) and along (sighting) the telescope axis, in radians.
    /// </summary>
    [Data]
    public class TiltAngles : DeviceValueType
    {
        /// <summary>
        /// Data element Id for type TiltAngles (interface id in the high byte, as its sibling types).
        /// </summary>
        public const UInt16 TypeId = 0x0E03;  // 3587

        /// <summary>
        /// Empty constructor for data type TiltAngles.
        /// </summary>
        public TiltAngles()
        {
            m_Trunnion = new TD64();
            m_Sighting = new TD64();
        }

        /// <summary>
        /// Argument constructor for the data type TiltAngles.
        /// </summary>
        public TiltAngles(TD64 trunnion, TD64 sighting)
        {
            m_Trunnion = trunnion;
            m_Sighting = sighting;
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

        public override ushort Type_Id
        {
            get { return TypeId; }
        }

        private TD64 m_Trunnion;
        private TD64 m_Sighting;

        /// <summary>
        /// Serialize the elements of the TiltAngles to a BinaryWriter, in declaration order.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            m_Trunnion.ToBinaryStream(writer);
            m_Sighting.ToBinaryStream(writer);
        }

        /// <summary>
        /// Parse the elements of the TiltAngles from a BinaryReader, in the order ToBinaryStream writes them.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack(reader, out m_Trunnion);
                Globals.UnPack(reader, out m_Sighting);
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
