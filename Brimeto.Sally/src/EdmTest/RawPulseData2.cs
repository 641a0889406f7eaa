using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.EdmTest
{
    /// <summary>
    /// Raw pulse of RawDistanceData2, whose samples travel separately: chunk and sample, centre of
    /// gravity, position and width, flags.
    /// </summary>
    [Data]
    public class RawPulseData2 : DeviceValueType
    {
        /// <summary>
        /// Data element Id for type RawPulseData2 (interface id in the high byte, as its sibling types).
        /// </summary>
        public const UInt16 TypeId = 0x1508;  // 5384

        /// <summary>
        /// Empty constructor for data type RawPulseData2.
        /// </summary>
        public RawPulseData2()
        {
            m_ChunkAndSample = new TU32();
            m_CenterOfGravity = new TU32();
            m_PositionWidth = new TU32();
            m_Flags = new TU32();
        }

        /// <summary>
        /// Argument constructor for the data type RawPulseData2.
        /// </summary>
        public RawPulseData2(TU32 chunkAndSample, TU32 centerOfGravity, TU32 positionWidth, TU32 flags)
        {
            m_ChunkAndSample = chunkAndSample;
            m_CenterOfGravity = centerOfGravity;
            m_PositionWidth = positionWidth;
            m_Flags = flags;
        }

        /// <summary>
        /// Property ChunkAndSample. Chunk and sample index.
        /// </summary>
        public TU32 ChunkAndSample
        {
            get { return m_ChunkAndSample; }
            set { m_ChunkAndSample = value; }
        }

        /// <summary>
        /// Property CenterOfGravity. Centre of gravity of the pulse.
        /// </summary>
        public TU32 CenterOfGravity
        {
            get { return m_CenterOfGravity; }
            set { m_CenterOfGravity = value; }
        }

        /// <summary>
        /// Property PositionWidth. Position and width of the pulse.
        /// </summary>
        public TU32 PositionWidth
        {
            get { return m_PositionWidth; }
            set { m_PositionWidth = value; }
        }

        /// <summary>
        /// Property Flags. Pulse flags.
        /// </summary>
        public TU32 Flags
        {
            get { return m_Flags; }
            set { m_Flags = value; }
        }

        public override ushort Type_Id
        {
            get { return TypeId; }
        }

        private TU32 m_ChunkAndSample;
        private TU32 m_CenterOfGravity;
        private TU32 m_PositionWidth;
        private TU32 m_Flags;

        /// <summary>
        /// Serialize the elements of the RawPulseData2 to a BinaryWriter, in declaration order.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            m_ChunkAndSample.ToBinaryStream(writer);
            m_CenterOfGravity.ToBinaryStream(writer);
            m_PositionWidth.ToBinaryStream(writer);
            m_Flags.ToBinaryStream(writer);
        }

        /// <summary>
        /// Parse the elements of the RawPulseData2 from a BinaryReader, in the order ToBinaryStream writes them.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack(reader, out m_ChunkAndSample);
                Globals.UnPack(reader, out m_CenterOfGravity);
                Globals.UnPack(reader, out m_PositionWidth);
                Globals.UnPack(reader, out m_Flags);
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
