using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.InstrumentManager
{
    /// <summary>
    /// Estimate for a planned scan: its duration in seconds and the number of points it gives.
    /// </summary>
    [Data]
    public class ScanEstimation : DeviceValueType
    {
        /// <summary>
        /// Data element Id for type ScanEstimation (interface id in the high byte, as its sibling types).
        /// </summary>
        public const UInt16 TypeId = 0x0E08;  // 3592

        /// <summary>
        /// Empty constructor for data type ScanEstimation.
        /// </summary>
        public ScanEstimation()
        {
            m_Time = new TU32();
            m_PointCount = new TU32();
        }

        /// <summary>
        /// Argument constructor for the data type ScanEstimation.
        /// </summary>
        public ScanEstimation(TU32 time, TU32 pointCount)
        {
            m_Time = time;
            m_PointCount = pointCount;
        }

        /// <summary>
        /// Property Time. Estimated scan time in seconds.
        /// </summary>
        public TU32 Time
        {
            get { return m_Time; }
            set { m_Time = value; }
        }

        /// <summary>
        /// Property PointCount. Estimated number of scan points.
        /// </summary>
        public TU32 PointCount
        {
            get { return m_PointCount; }
            set { m_PointCount = value; }
        }

        public override ushort Type_Id
        {
            get { return TypeId; }
        }

        private TU32 m_Time;
        private TU32 m_PointCount;

        /// <summary>
        /// Serialize the elements of the ScanEstimation to a BinaryWriter, in declaration order.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            m_Time.ToBinaryStream(writer);
            m_PointCount.ToBinaryStream(writer);
        }

        /// <summary>
        /// Parse the elements of the ScanEstimation from a BinaryReader, in the order ToBinaryStream writes them.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack(reader, out m_Time);
                Globals.UnPack(reader, out m_PointCount);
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
