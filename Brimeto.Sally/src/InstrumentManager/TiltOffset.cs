using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.InstrumentManager
{
    /// <summary>
    /// Tilt sensor offset found by the tilt calibration, trunnion and sighting, in radians.
    /// </summary>
    [Data]
    public class TiltOffset : DeviceValueType
    {
        /// <summary>
        /// Data element Id for type TiltOffset (interface id in the high byte, as its sibling types).
        /// </summary>
        public const UInt16 TypeId = 0x0E04;  // 3588

        /// <summary>
        /// Empty constructor for data type TiltOffset.
        /// </summary>
        public TiltOffset()
        {
            m_Trunnion = new TD64();
            m_Sighting = new TD64();
        }

        /// <summary>
        /// Argument constructor for the data type TiltOffset.
        /// </summary>
        public TiltOffset(TD64 trunnion, TD64 sighting)
        {
            m_Trunnion = trunnion;
            m_Sighting = sighting;
        }

        /// <summary>
        /// Property Trunnion. Offset across the line of sight, in radians.
        /// </summary>
        public TD64 Trunnion
        {
            get { return m_Trunnion; }
            set { m_Trunnion = value; }
        }

        /// <summary>
        /// Property Sighting. Offset along the line of sight, in radians.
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
        /// Serialize the elements of the TiltOffset to a BinaryWriter, in declaration order.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            m_Trunnion.ToBinaryStream(writer);
            m_Sighting.ToBinaryStream(writer);
        }

        /// <summary>
        /// Parse the elements of the TiltOffset from a BinaryReader, in the order ToBinaryStream writes them.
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
