using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.InstrumentManager
{
    /// <summary>
    /// Tracker collimation error: horizontal and vertical angle between tracker and telescope axis, in radians.
    /// </summary>
    [Data]
    public class CollimationError : DeviceValueType
    {
        /// <summary>
        /// Data element Id for type CollimationError (interface id in the high byte, as its sibling types).
        /// </summary>
        public const UInt16 TypeId = 0x0E05;  // 3589

        /// <summary>
        /// Empty constructor for data type CollimationError.
        /// </summary>
        public CollimationError()
        {
            m_HAngle = new TD64();
            m_VAngle = new TD64();
        }

        /// <summary>
        /// Argument constructor for the data type CollimationError.
        /// </summary>
        public CollimationError(TD64 hAngle, TD64 vAngle)
        {
            m_HAngle = hAngle;
            m_VAngle = vAngle;
        }

        /// <summary>
        /// Property HAngle. Horizontal collimation error in radians.
        /// </summary>
        public TD64 HAngle
        {
            get { return m_HAngle; }
            set { m_HAngle = value; }
        }

        /// <summary>
        /// Property VAngle. Vertical collimation error in radians.
        /// </summary>
        public TD64 VAngle
        {
            get { return m_VAngle; }
            set { m_VAngle = value; }
        }

        public override ushort Type_Id
        {
            get { return TypeId; }
        }

        private TD64 m_HAngle;
        private TD64 m_VAngle;

        /// <summary>
        /// Serialize the elements of the CollimationError to a BinaryWriter, in declaration order.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            m_HAngle.ToBinaryStream(writer);
            m_VAngle.ToBinaryStream(writer);
        }

        /// <summary>
        /// Parse the elements of the CollimationError from a BinaryReader, in the order ToBinaryStream writes them.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack(reader, out m_HAngle);
                Globals.UnPack(reader, out m_VAngle);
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
