using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.EdmTest
{
    /// <summary>
    /// State of one EDM IO pin, as RfeIoWrite_Request sets it.
    /// </summary>
    [Data]
    public class IoPin : DeviceValueType
    {
        /// <summary>
        /// Data element Id for type IoPin (interface id in the high byte, as its sibling types).
        /// </summary>
        public const UInt16 TypeId = 0x1509;  // 5385

        /// <summary>
        /// Empty constructor for data type IoPin.
        /// </summary>
        public IoPin()
        {
            m_On = new TBool();
        }

        /// <summary>
        /// Argument constructor for the data type IoPin.
        /// </summary>
        public IoPin(EdmIoPinId pin, TBool on)
        {
            m_Pin = pin;
            m_On = on;
        }

        /// <summary>
        /// Property Pin. The pin.
        /// </summary>
        public EdmIoPinId Pin
        {
            get { return m_Pin; }
            set { m_Pin = value; }
        }

        /// <summary>
        /// Property On. True when the pin is on.
        /// </summary>
        public TBool On
        {
            get { return m_On; }
            set { m_On = value; }
        }

        public override ushort Type_Id
        {
            get { return TypeId; }
        }

        private EdmIoPinId m_Pin;
        private TBool m_On;

        /// <summary>
        /// Serialize the elements of the IoPin to a BinaryWriter, in declaration order.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            CalrivoSerializeRoot.WriteEnum<EdmIoPinId>(m_Pin, writer);
            m_On.ToBinaryStream(writer);
        }

        /// <summary>
        /// Parse the elements of the IoPin from a BinaryReader, in the order ToBinaryStream writes them.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                m_Pin = (EdmIoPinId)CalrivoSerializeRoot.ReadEnum<EdmIoPinId>(reader);
                Globals.UnPack(reader, out m_On);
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
