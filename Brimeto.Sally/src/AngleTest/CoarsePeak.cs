using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.AngleTest
{
    /// <summary>
    /// A peak used for the coarse angle: its sector, position and intensity.
    /// </summary>
    [Data]
    public class CoarsePeak : DeviceValueType
    {
        /// <summary>
        /// Data element Id for type CoarsePeak (interface id in the high byte, as its sibling types).
        /// </summary>
        public const UInt16 TypeId = 0x0C0C;  // 3084

        /// <summary>
        /// Empty constructor for data type CoarsePeak.
        /// </summary>
        public CoarsePeak()
        {
            m_Sector = new TU16();
            m_Position = new TU16();
            m_Intensity = new TU16();
        }

        /// <summary>
        /// Argument constructor for the data type CoarsePeak.
        /// </summary>
        public CoarsePeak(TU16 sector, TU16 position, TU16 intensity)
        {
            m_Sector = sector;
            m_Position = position;
            m_Intensity = intensity;
        }

        /// <summary>
        /// Property Sector. Sector the peak lies in.
        /// </summary>
        public TU16 Sector
        {
            get { return m_Sector; }
            set { m_Sector = value; }
        }

        /// <summary>
        /// Property Position. Pixel position of the peak.
        /// </summary>
        public TU16 Position
        {
            get { return m_Position; }
            set { m_Position = value; }
        }

        /// <summary>
        /// Property Intensity. Intensity of the peak.
        /// </summary>
        public TU16 Intensity
        {
            get { return m_Intensity; }
            set { m_Intensity = value; }
        }

        public override ushort Type_Id
        {
            get { return TypeId; }
        }

        private TU16 m_Sector;
        private TU16 m_Position;
        private TU16 m_Intensity;

        /// <summary>
        /// Serialize the elements of the CoarsePeak to a BinaryWriter, in declaration order.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            m_Sector.ToBinaryStream(writer);
            m_Position.ToBinaryStream(writer);
            m_Intensity.ToBinaryStream(writer);
        }

        /// <summary>
        /// Parse the elements of the CoarsePeak from a BinaryReader, in the order ToBinaryStream writes them.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack(reader, out m_Sector);
                Globals.UnPack(reader, out m_Position);
                Globals.UnPack(reader, out m_Intensity);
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
