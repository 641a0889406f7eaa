using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.AngleTest
{
    /// <summary>
    /// A light peak found on a sensor row: its position and intensity.
    /// </summary>
    [Data]
    public class LightPeak : DeviceValueType
    {
        /// <summary>
        /// Data element Id for type LightPeak (interface id in the high byte, as its sibling types).
        /// </summary>
        public const UInt16 TypeId = 0x0C0B;  // 3083

        /// <summary>
        /// Empty constructor for data type LightPeak.
        /// </summary>
        public LightPeak()
        {
            m_Position = new TU16();
            m_Intensity = new TU16();
        }

        /// <summary>
        /// Argument constructor for the data type LightPeak.
        /// </summary>
        public LightPeak(TU16 position, TU16 intensity)
        {
            m_Position = position;
            m_Intensity = intensity;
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

        private TU16 m_Position;
        private TU16 m_Intensity;

        /// <summary>
        /// Serialize the elements of the LightPeak to a BinaryWriter, in declaration order.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            m_Position.ToBinaryStream(writer);
            m_Intensity.ToBinaryStream(writer);
        }

        /// <summary>
        /// Parse the elements of the LightPeak from a BinaryReader, in the order ToBinaryStream writes them.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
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
