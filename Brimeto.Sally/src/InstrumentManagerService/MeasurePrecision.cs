using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Sally.InstrumentManager;

namespace Brimeto.Sally.InstrumentManagerService
{
    /// <summary>
    /// Precision of a measurement mode: angle in radians, distance in meters plus a part per million term.
    /// </summary>
    [Data]
    public class MeasurePrecision : DeviceValueType
    {
        /// <summary>
        /// Data element Id for type MeasurePrecision (interface id in the high byte, as its sibling types).
        /// </summary>
        public const UInt16 TypeId = 0x3001;  // 12289

        /// <summary>
        /// Empty constructor for data type MeasurePrecision.
        /// </summary>
        public MeasurePrecision()
        {
            m_Angle = new TD64();
            m_Distance = new TD64();
            m_DistancePpm = new TD64();
        }

        /// <summary>
        /// Argument constructor for the data type MeasurePrecision.
        /// </summary>
        public MeasurePrecision(TD64 angle, TD64 distance, TD64 distancePpm)
        {
            m_Angle = angle;
            m_Distance = distance;
            m_DistancePpm = distancePpm;
        }

        /// <summary>
        /// Property Angle. Angle precision in radians.
        /// </summary>
        public TD64 Angle
        {
            get { return m_Angle; }
            set { m_Angle = value; }
        }

        /// <summary>
        /// Property Distance. Constant distance precision in meters.
        /// </summary>
        public TD64 Distance
        {
            get { return m_Distance; }
            set { m_Distance = value; }
        }

        /// <summary>
        /// Property DistancePpm. Distance precision in parts per million of the distance.
        /// </summary>
        public TD64 DistancePpm
        {
            get { return m_DistancePpm; }
            set { m_DistancePpm = value; }
        }

        public override ushort Type_Id
        {
            get { return TypeId; }
        }

        private TD64 m_Angle;
        private TD64 m_Distance;
        private TD64 m_DistancePpm;

        /// <summary>
        /// Serialize the elements of the MeasurePrecision to a BinaryWriter, in declaration order.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            m_Angle.ToBinaryStream(writer);
            m_Distance.ToBinaryStream(writer);
            m_DistancePpm.ToBinaryStream(writer);
        }

        /// <summary>
        /// Parse the elements of the MeasurePrecision from a BinaryReader, in the order ToBinaryStream writes them.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack(reader, out m_Angle);
                Globals.UnPack(reader, out m_Distance);
                Globals.UnPack(reader, out m_DistancePpm);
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
