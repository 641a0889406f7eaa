using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.Mx35Test
{
    /// <summary>
    /// The 64-bit ROM id of a one-wire device.
    /// </summary>
    [Data]
    public class OneWireId : DeviceValueType
    {
        /// <summary>
        /// Data element Id for type OneWireId (interface id in the high byte, as its sibling types).
        /// </summary>
        public const UInt16 TypeId = 0x2F02;  // 12034

        /// <summary>
        /// Empty constructor for data type OneWireId.
        /// </summary>
        public OneWireId()
        {
            m_Id = new TU64();
        }

        /// <summary>
        /// Argument constructor for the data type OneWireId.
        /// </summary>
        public OneWireId(TU64 id)
        {
            m_Id = id;
        }

        /// <summary>
        /// Property Id. ROM id: family code, serial number and CRC.
        /// </summary>
        public TU64 Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }

        public override ushort Type_Id
        {
            get { return TypeId; }
        }

        private TU64 m_Id;

        /// <summary>
        /// Serialize the elements of the OneWireId to a BinaryWriter, in declaration order.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            m_Id.ToBinaryStream(writer);
        }

        /// <summary>
        /// Parse the elements of the OneWireId from a BinaryReader, in the order ToBinaryStream writes them.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack(reader, out m_Id);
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
