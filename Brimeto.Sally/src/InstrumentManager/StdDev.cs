using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.InstrumentManager
{
    /// <summary>
    /// Standard deviations a Measure request asks for: angle in radians, distance in meters.
    /// </summary>
    [Data]
    public class StdDev : DeviceValueType
    {
        /// <summary>
        /// Data element Id for type StdDev (interface id in the high byte, as its sibling types).
        /// </summary>
        public const UInt16 TypeId = 0x0E02;  // 3586

        /// <summary>
        /// Empty constructor for data type StdDev.
        /// </summary>
        public StdDev()
        {
            m_Angle = new TD64();
            m_Distance = new TD64();
        }

        /// <summary>
        /// Argument constructor for the data type StdDev.
        /// </summary>
        public StdDev(TD64 angle, TD64 distance)
        {
            m_Angle = angle;
            m_Distance = distance;
        }

        /// <summary>
        /// Property Angle. Angle standard deviation in radians.
        /// </summary>
        public TD64 Angle
        {
            get { return m_Angle; }
            set { m_Angle = value; }
        }

        /// <summary>
        /// Property Distance. Distance standard deviation in meters.
        /// </summary>
        public TD64 Distance
        {
            get { return m_Distance; }
            set { m_Distance = value; }
        }

        public override ushort Type_Id
        {
            get { return TypeId; }
        }

        private TD64 m_Angle;
        private TD64 m_Distance;

        /// <summary>
        /// Serialize the elements of the StdDev to a BinaryWriter, in declaration order.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            m_Angle.ToBinaryStream(writer);
            m_Distance.ToBinaryStream(writer);
        }

        /// <summary>
        /// Parse the elements of the StdDev from a BinaryReader, in the order ToBinaryStream writes them.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack(reader, out m_Angle);
                Globals.UnPack(reader, out m_Distance);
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
