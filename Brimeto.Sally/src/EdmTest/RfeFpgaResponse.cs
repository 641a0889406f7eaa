using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.EdmTest
{
    /// <summary>
    /// Answer of the RFE FPGA to a command: its status word and the data word it returns.
    /// </summary>
    [Data]
    public class RfeFpgaResponse : DeviceValueType
    {
        /// <summary>
        /// Data element Id for type RfeFpgaResponse (interface id in the high byte, as its sibling types).
        /// </summary>
        public const UInt16 TypeId = 0x1507;  // 5383

        /// <summary>
        /// Empty constructor for data type RfeFpgaResponse.
        /// </summary>
        public RfeFpgaResponse()
        {
            m_Status = new TU32();
            m_Data = new TU32();
        }

        /// <summary>
        /// Argument constructor for the data type RfeFpgaResponse.
        /// </summary>
        public RfeFpgaResponse(TU32 status, TU32 data)
        {
            m_Status = status;
            m_Data = data;
        }

        /// <summary>
        /// Property Status. FPGA status word.
        /// </summary>
        public TU32 Status
        {
            get { return m_Status; }
            set { m_Status = value; }
        }

        /// <summary>
        /// Property Data. Data word returned by the FPGA.
        /// </summary>
        public TU32 Data
        {
            get { return m_Data; }
            set { m_Data = value; }
        }

        public override ushort Type_Id
        {
            get { return TypeId; }
        }

        private TU32 m_Status;
        private TU32 m_Data;

        /// <summary>
        /// Serialize the elements of the RfeFpgaResponse to a BinaryWriter, in declaration order.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            m_Status.ToBinaryStream(writer);
            m_Data.ToBinaryStream(writer);
        }

        /// <summary>
        /// Parse the elements of the RfeFpgaResponse from a BinaryReader, in the order ToBinaryStream writes them.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack(reader, out m_Status);
                Globals.UnPack(reader, out m_Data);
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
