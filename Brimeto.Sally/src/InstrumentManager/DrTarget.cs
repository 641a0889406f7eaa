using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.InstrumentManager
{
    /// <summary>
    /// Direct reflex (reflectorless) target: the constant added to each measured distance, in meters.
    /// </summary>
    [Data]
    public class DrTarget : DeviceValueType
    {
        /// <summary>
        /// Data element Id for type DrTarget (interface id in the high byte, as its sibling types).
        /// </summary>
        public const UInt16 TypeId = 0x0E06;  // 3590

        /// <summary>
        /// Empty constructor for data type DrTarget.
        /// </summary>
        public DrTarget()
        {
            m_Constant = new TD64();
        }

        /// <summary>
        /// Argument constructor for the data type DrTarget.
        /// </summary>
        public DrTarget(TD64 constant)
        {
            m_Constant = constant;
        }

        /// <summary>
        /// Property Constant. Additive distance constant in meters.
        /// </summary>
        public TD64 Constant
        {
            get { return m_Constant; }
            set { m_Constant = value; }
        }

        public override ushort Type_Id
        {
            get { return TypeId; }
        }

        private TD64 m_Constant;

        /// <summary>
        /// Serialize the elements of the DrTarget to a BinaryWriter, in declaration order.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            m_Constant.ToBinaryStream(writer);
        }

        /// <summary>
        /// Parse the elements of the DrTarget from a BinaryReader, in the order ToBinaryStream writes them.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack(reader, out m_Constant);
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
