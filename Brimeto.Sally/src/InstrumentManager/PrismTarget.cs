using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.InstrumentManager
{
    /// <summary>
    /// Prism target: its prism constant, in meters.
    /// </summary>
    [Data]
    public class PrismTarget : DeviceValueType
    {
        /// <summary>
        /// Data element Id for type PrismTarget (interface id in the high byte, as its sibling types).
        /// </summary>
        public const UInt16 TypeId = 0x0E07;  // 3591

        /// <summary>
        /// Empty constructor for data type PrismTarget.
        /// </summary>
        public PrismTarget()
        {
            m_PrismConstant = new TD64();
        }

        /// <summary>
        /// Argument constructor for the data type PrismTarget.
        /// </summary>
        public PrismTarget(TD64 prismConstant)
        {
            m_PrismConstant = prismConstant;
        }

        /// <summary>
        /// Property PrismConstant. Prism constant in meters.
        /// </summary>
        public TD64 PrismConstant
        {
            get { return m_PrismConstant; }
            set { m_PrismConstant = value; }
        }

        public override ushort Type_Id
        {
            get { return TypeId; }
        }

        private TD64 m_PrismConstant;

        /// <summary>
        /// Serialize the elements of the PrismTarget to a BinaryWriter, in declaration order.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            m_PrismConstant.ToBinaryStream(writer);
        }

        /// <summary>
        /// Parse the elements of the PrismTarget from a BinaryReader, in the order ToBinaryStream writes them.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack(reader, out m_PrismConstant);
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
