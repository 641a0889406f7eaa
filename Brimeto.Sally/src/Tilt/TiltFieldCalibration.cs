using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.Tilt
{
    /// <summary>
    /// Field calibration of the tilt sensor: the zero offset of each axis.
    /// </summary>
    [Data]
    public class TiltFieldCalibration : DeviceValueType
    {
        /// <summary>
        /// Data element Id for type TiltFieldCalibration (interface id in the high byte, as its sibling types).
        /// </summary>
        public const UInt16 TypeId = 0x0404;  // 1028

        /// <summary>
        /// Empty constructor for data type TiltFieldCalibration.
        /// </summary>
        public TiltFieldCalibration()
        {
            m_OffsetX = new TD64();
            m_OffsetY = new TD64();
        }

        /// <summary>
        /// Argument constructor for the data type TiltFieldCalibration.
        /// </summary>
        public TiltFieldCalibration(TD64 offsetX, TD64 offsetY)
        {
            m_OffsetX = offsetX;
            m_OffsetY = offsetY;
        }

        /// <summary>
        /// Property OffsetX. X zero offset.
        /// </summary>
        public TD64 OffsetX
        {
            get { return m_OffsetX; }
            set { m_OffsetX = value; }
        }

        /// <summary>
        /// Property OffsetY. Y zero offset.
        /// </summary>
        public TD64 OffsetY
        {
            get { return m_OffsetY; }
            set { m_OffsetY = value; }
        }

        public override ushort Type_Id
        {
            get { return TypeId; }
        }

        private TD64 m_OffsetX;
        private TD64 m_OffsetY;

        /// <summary>
        /// Serialize the elements of the TiltFieldCalibration to a BinaryWriter, in declaration order.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            m_OffsetX.ToBinaryStream(writer);
            m_OffsetY.ToBinaryStream(writer);
        }

        /// <summary>
        /// Parse the elements of the TiltFieldCalibration from a BinaryReader, in the order ToBinaryStream writes them.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack(reader, out m_OffsetX);
                Globals.UnPack(reader, out m_OffsetY);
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
