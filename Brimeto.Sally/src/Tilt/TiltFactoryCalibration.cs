using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.Tilt
{
    /// <summary>
    /// Factory calibration of the tilt sensor: zero offset and gain of each axis.
    /// </summary>
    [Data]
    public class TiltFactoryCalibration : DeviceValueType
    {
        /// <summary>
        /// Data element Id for type TiltFactoryCalibration (interface id in the high byte, as its sibling types).
        /// </summary>
        public const UInt16 TypeId = 0x0405;  // 1029

        /// <summary>
        /// Empty constructor for data type TiltFactoryCalibration.
        /// </summary>
        public TiltFactoryCalibration()
        {
            m_OffsetX = new TD64();
            m_GainX = new TD64();
            m_OffsetY = new TD64();
            m_GainY = new TD64();
        }

        /// <summary>
        /// Argument constructor for the data type TiltFactoryCalibration.
        /// </summary>
        public TiltFactoryCalibration(TD64 offsetX, TD64 gainX, TD64 offsetY, TD64 gainY)
        {
            m_OffsetX = offsetX;
            m_GainX = gainX;
            m_OffsetY = offsetY;
            m_GainY = gainY;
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
        /// Property GainX. X gain.
        /// </summary>
        public TD64 GainX
        {
            get { return m_GainX; }
            set { m_GainX = value; }
        }

        /// <summary>
        /// Property OffsetY. Y zero offset.
        /// </summary>
        public TD64 OffsetY
        {
            get { return m_OffsetY; }
            set { m_OffsetY = value; }
        }

        /// <summary>
        /// Property GainY. Y gain.
        /// </summary>
        public TD64 GainY
        {
            get { return m_GainY; }
            set { m_GainY = value; }
        }

        public override ushort Type_Id
        {
            get { return TypeId; }
        }

        private TD64 m_OffsetX;
        private TD64 m_GainX;
        private TD64 m_OffsetY;
        private TD64 m_GainY;

        /// <summary>
        /// Serialize the elements of the TiltFactoryCalibration to a BinaryWriter, in declaration order.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            m_OffsetX.ToBinaryStream(writer);
            m_GainX.ToBinaryStream(writer);
            m_OffsetY.ToBinaryStream(writer);
            m_GainY.ToBinaryStream(writer);
        }

        /// <summary>
        /// Parse the elements of the TiltFactoryCalibration from a BinaryReader, in the order ToBinaryStream writes them.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack(reader, out m_OffsetX);
                Globals.UnPack(reader, out m_GainX);
                Globals.UnPack(reader, out m_OffsetY);
                Globals.UnPack(reader, out m_GainY);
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
