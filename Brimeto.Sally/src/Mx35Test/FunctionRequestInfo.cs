using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.Mx35Test
{
    /// <summary>
    /// A function a process serves: interface id, function id and name.
    /// </summary>
    [Data]
    public class FunctionRequestInfo : DeviceValueType
    {
        /// <summary>
        /// Data element Id for type FunctionRequestInfo (interface id in the high byte, as its sibling types).
        /// </summary>
        public const UInt16 TypeId = 0x2F04;  // 12036

        /// <summary>
        /// Empty constructor for data type FunctionRequestInfo.
        /// </summary>
        public FunctionRequestInfo()
        {
            m_InterfaceId = new TU8();
            m_FunctionId = new TU8();
            m_Name = new TStringA();
        }

        /// <summary>
        /// Argument constructor for the data type FunctionRequestInfo.
        /// </summary>
        public FunctionRequestInfo(TU8 interfaceId, TU8 functionId, TStringA name)
        {
            m_InterfaceId = interfaceId;
            m_FunctionId = functionId;
            m_Name = name;
        }

        /// <summary>
        /// Property InterfaceId. Interface id.
        /// </summary>
        public TU8 InterfaceId
        {
            get { return m_InterfaceId; }
            set { m_InterfaceId = value; }
        }

        /// <summary>
        /// Property FunctionId. Function id.
        /// </summary>
        public TU8 FunctionId
        {
            get { return m_FunctionId; }
            set { m_FunctionId = value; }
        }

        /// <summary>
        /// Property Name. Function name.
        /// </summary>
        public TStringA Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        public override ushort Type_Id
        {
            get { return TypeId; }
        }

        private TU8 m_InterfaceId;
        private TU8 m_FunctionId;
        private TStringA m_Name;

        /// <summary>
        /// Serialize the elements of the FunctionRequestInfo to a BinaryWriter, in declaration order.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            m_InterfaceId.ToBinaryStream(writer);
            m_FunctionId.ToBinaryStream(writer);
            m_Name.ToBinaryStream(writer);
        }

        /// <summary>
        /// Parse the elements of the FunctionRequestInfo from a BinaryReader, in the order ToBinaryStream writes them.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack(reader, out m_InterfaceId);
                Globals.UnPack(reader, out m_FunctionId);
                Globals.UnPack(reader, out m_Name);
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
