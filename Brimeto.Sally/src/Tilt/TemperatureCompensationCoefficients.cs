using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.Tilt
{
    /// <summary>
    /// Temperature compensation of the tilt sensor: offset and slope per degree for each axis.
    /// </summary>
    [Data]
    public class TemperatureCompensationCoefficients : DeviceValueType
    {
        /// <summary>
        /// Data element Id for type TemperatureCompensationCoefficients (interface id in the high byte, as its sibling types).
        /// </summary>
        public const UInt16 TypeId = 0x0403;  // 1027

        /// <summary>
        /// Empty constructor for data type TemperatureCompensationCoefficients.
        /// </summary>
        public TemperatureCompensationCoefficients()
        {
            m_OffsetX = new TD64();
            m_SlopeX = new TD64();
            m_OffsetY = new TD64();
            m_SlopeY = new TD64();
        }

        /// <summary>
        /// Argument constructor for the data type TemperatureCompensationCoefficients.
        /// </summary>
        public TemperatureCompensationCoefficients(TD64 offsetX, TD64 slopeX, TD64 offsetY, TD64 slopeY)
        {
            m_OffsetX = offsetX;
            m_SlopeX = slopeX;
            m_OffsetY = offsetY;
            m_SlopeY = slopeY;
        }

        /// <summary>
        /// Property OffsetX. X offset.
        /// </summary>
        public TD64 OffsetX
        {
            get { return m_OffsetX; }
            set { m_OffsetX = value; }
        }

        /// <summary>
        /// Property SlopeX. X change per degree.
        /// </summary>
        public TD64 SlopeX
        {
            get { return m_SlopeX; }
            set { m_SlopeX = value; }
        }

        /// <summary>
        /// Property OffsetY. Y offset.
        /// </summary>
        public TD64 OffsetY
        {
            get { return m_OffsetY; }
            set { m_OffsetY = value; }
        }

        /// <summary>
        /// Property SlopeY. Y change per degree.
        /// </summary>
        public TD64 SlopeY
        {
            get { return m_SlopeY; }
            set { m_SlopeY = value; }
        }

        public override ushort Type_Id
        {
            get { return TypeId; }
        }

        private TD64 m_OffsetX;
        private TD64 m_SlopeX;
        private TD64 m_OffsetY;
        private TD64 m_SlopeY;

        /// <summary>
        /// Serialize the elements of the TemperatureCompensationCoefficients to a BinaryWriter, in declaration order.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            m_OffsetX.ToBinaryStream(writer);
            m_SlopeX.ToBinaryStream(writer);
            m_OffsetY.ToBinaryStream(writer);
            m_SlopeY.ToBinaryStream(writer);
        }

        /// <summary>
        /// Parse the elements of the TemperatureCompensationCoefficients from a BinaryReader, in the order ToBinaryStream writes them.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack(reader, out m_OffsetX);
                Globals.UnPack(reader, out m_SlopeX);
                Globals.UnPack(reader, out m_OffsetY);
                Globals.UnPack(reader, out m_SlopeY);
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
