using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.InstrumentManager
{
    /// <summary>
    /// One running task. A class around the enum ImTask, so that it can be an element of TArray.
    /// </summary>
    [Data]
    public class ImTaskType : DeviceValueType
    {
        /// <summary>
        /// Data element Id for type ImTaskType (interface id in the high byte, as its sibling types).
        /// </summary>
        public const UInt16 TypeId = 0x0E09;  // 3593

        /// <summary>
        /// Empty constructor for data type ImTaskType.
        /// </summary>
        public ImTaskType()
        {
        }

        /// <summary>
        /// Argument constructor for the data type ImTaskType.
        /// </summary>
        public ImTaskType(ImTask task)
        {
            m_Task = task;
        }

        /// <summary>
        /// Property Task. The task.
        /// </summary>
        public ImTask Task
        {
            get { return m_Task; }
            set { m_Task = value; }
        }

        public override ushort Type_Id
        {
            get { return TypeId; }
        }

        private ImTask m_Task;

        /// <summary>
        /// Serialize the elements of the ImTaskType to a BinaryWriter, in declaration order.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            CalrivoSerializeRoot.WriteEnum<ImTask>(m_Task, writer);
        }

        /// <summary>
        /// Parse the elements of the ImTaskType from a BinaryReader, in the order ToBinaryStream writes them.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                m_Task = (ImTask)CalrivoSerializeRoot.ReadEnum<ImTask>(reader);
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
