using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.AngleTest
{
    /// <summary>
    /// Incremental (fine) horizontal and vertical angle, in sensor counts.
    /// </summary>
    [Data]
    public class FineAngles : DeviceValueType
    {
        /// <summary>
        /// Data element Id for type FineAngles (interface id in the high byte, as its sibling types).
        /// </summary>
        public const UInt16 TypeId = 0x0C0F;  // 3087

        /// <summary>
        /// Empty constructor for data type FineAngles.
        /// </summary>
        public FineAngles()
        {
            m_Horizontal = new TU32();
            m_Vertical = new TU32();
        }

        /// <summary>
        /// Argument constructor for the data type FineAngles.
        /// </summary>
        public FineAngles(TU32 horizontal, TU32 vertical)
        {
            m_Horizontal = horizontal;
            m_Vertical = vertical;
        }

        /// <summary>
        /// Property Horizontal. Horizontal fine angle in counts.
        /// </summary>
        public TU32 Horizontal
        {
            get { return m_Horizontal; }
            set { m_Horizontal = value; }
        }

        /// <summary>
        /// Property Vertical. Vertical fine angle in counts.
        /// </summary>
        public TU32 Vertical
        {
            get { return m_Vertical; }
            set { m_Vertical = value; }
        }

        public override ushort Type_Id
        {
            get { return TypeId; }
        }

        private TU32 m_Horizontal;
        private TU32 m_Vertical;

        /// <summary>
        /// Serialize the elements of the FineAngles to a BinaryWriter, in declaration order.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            m_Horizontal.ToBinaryStream(writer);
            m_Vertical.ToBinaryStream(writer);
        }

        /// <summary>
        /// Parse the elements of the FineAngles from a BinaryReader, in the order ToBinaryStream writes them.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack(reader, out m_Horizontal);
                Globals.UnPack(reader, out m_Vertical);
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
