using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.Edm
{
    /// <summary>
    /// One point of a line-of-sight scan: time after the event's first point, distance and intensity.
    /// </summary>
    [Data]
    public class ScanPoint : DeviceValueType
    {
        /// <summary>
        /// Data element Id for type ScanPoint (interface id in the high byte, as its sibling types).
        /// </summary>
        public const UInt16 TypeId = 0x0B01;  // 2817

        /// <summary>
        /// Empty constructor for data type ScanPoint.
        /// </summary>
        public ScanPoint()
        {
            m_TimeOffset = new TU32();
            m_Distance = new TD64();
            m_Intensity = new TU16();
        }

        /// <summary>
        /// Argument constructor for the data type ScanPoint.
        /// </summary>
        public ScanPoint(TU32 timeOffset, TD64 distance, TU16 intensity)
        {
            m_TimeOffset = timeOffset;
            m_Distance = distance;
            m_Intensity = intensity;
        }

        /// <summary>
        /// Property TimeOffset. Time after FirstPointTime.
        /// </summary>
        public TU32 TimeOffset
        {
            get { return m_TimeOffset; }
            set { m_TimeOffset = value; }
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
        /// Property Intensity. Signal intensity.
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

        private TU32 m_TimeOffset;
        private TD64 m_Distance;
        private TU16 m_Intensity;

        /// <summary>
        /// Serialize the elements of the ScanPoint to a BinaryWriter, in declaration order.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            m_TimeOffset.ToBinaryStream(writer);
            m_Distance.ToBinaryStream(writer);
            m_Intensity.ToBinaryStream(writer);
        }

        /// <summary>
        /// Parse the elements of the ScanPoint from a BinaryReader, in the order ToBinaryStream writes them.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack(reader, out m_TimeOffset);
                Globals.UnPack(reader, out m_Distance);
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
