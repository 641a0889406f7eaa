using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.GenericDevice
{
    /// <summary>
    /// The 64-bit address (ROM id) of a one-wire device on the bus.
    /// </summary>
    [Data]
    public class OneWireAddress : DeviceValueType
    {
        /// <summary>
        /// Data element Id for type OneWireAddress (interface id in the high byte, as its sibling types).
        /// </summary>
        public const UInt16 TypeId = 0x2A01;  // 10753

        /// <summary>
        /// Empty constructor for data type OneWireAddress.
        /// </summary>
        public OneWireAddress()
        {
            m_Address = new TU64();
        }

        /// <summary>
        /// Argument constructor for the data type OneWireAddress.
        /// </summary>
        public OneWireAddress(TU64 address)
        {
            m_Address = address;
        }

        /// <summary>
        /// Property Address. ROM id: family code, serial number and CRC.
        /// </summary>
        public TU64 Address
        {
            get { return m_Address; }
            set { m_Address = value; }
        }

        public override ushort Type_Id
        {
            get { return TypeId; }
        }

        private TU64 m_Address;

        /// <summary>
        /// Serialize the elements of the OneWireAddress to a BinaryWriter, in declaration order.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            m_Address.ToBinaryStream(writer);
        }

        /// <summary>
        /// Parse the elements of the OneWireAddress from a BinaryReader, in the order ToBinaryStream writes them.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack(reader, out m_Address);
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
