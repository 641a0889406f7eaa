using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.Mx35Test
{
    /// <summary>
    /// A process on the instrument: its id and name.
    /// </summary>
    [Data]
    public class ProcessInfo : DeviceValueType
    {
        /// <summary>
        /// Data element Id for type ProcessInfo (interface id in the high byte, as its sibling types).
        /// </summary>
        public const UInt16 TypeId = 0x2F03;  // 12035

        /// <summary>
        /// Empty constructor for data type ProcessInfo.
        /// </summary>
        public ProcessInfo()
        {
            m_ProcessId = new TU32();
            m_Name = new TStringA();
        }

        /// <summary>
        /// Argument constructor for the data type ProcessInfo.
        /// </summary>
        public ProcessInfo(TU32 processId, TStringA name)
        {
            m_ProcessId = processId;
            m_Name = name;
        }

        /// <summary>
        /// Property ProcessId. Process id.
        /// </summary>
        public TU32 ProcessId
        {
            get { return m_ProcessId; }
            set { m_ProcessId = value; }
        }

        /// <summary>
        /// Property Name. Process name.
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

        private TU32 m_ProcessId;
        private TStringA m_Name;

        /// <summary>
        /// Serialize the elements of the ProcessInfo to a BinaryWriter, in declaration order.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            m_ProcessId.ToBinaryStream(writer);
            m_Name.ToBinaryStream(writer);
        }

        /// <summary>
        /// Parse the elements of the ProcessInfo from a BinaryReader, in the order ToBinaryStream writes them.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack(reader, out m_ProcessId);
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
