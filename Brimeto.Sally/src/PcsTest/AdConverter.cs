using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.PcsTest
{
    /// <summary>
    /// Readings of the PMIC AD converter, one value per channel.
    /// </summary>
    [Data]
    public class AdConverter : DeviceValueType
    {
        /// <summary>
        /// Data element Id for type AdConverter (interface id in the high byte, as its sibling types).
        /// </summary>
        public const UInt16 TypeId = 0x0F03;  // 3843

        /// <summary>
        /// Empty constructor for data type AdConverter.
        /// </summary>
        public AdConverter()
        {
            m_Values = new TArray<TU16>();
        }

        /// <summary>
        /// Argument constructor for the data type AdConverter.
        /// </summary>
        public AdConverter(TArray<TU16> values)
        {
            m_Values = values;
        }

        /// <summary>
        /// Property Values. Channel readings, channel 0 first.
        /// </summary>
        public TArray<TU16> Values
        {
            get { return m_Values; }
            set { m_Values = value; }
        }

        public override ushort Type_Id
        {
            get { return TypeId; }
        }

        private TArray<TU16> m_Values;

        /// <summary>
        /// Serialize the elements of the AdConverter to a BinaryWriter, in declaration order.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            m_Values.ToBinaryStream(writer);
        }

        /// <summary>
        /// Parse the elements of the AdConverter from a BinaryReader, in the order ToBinaryStream writes them.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack(reader, out m_Values);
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
