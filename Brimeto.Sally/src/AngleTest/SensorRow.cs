using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.AngleTest
{
    /// <summary>
    /// One row read from a CCD angle sensor: the row number and its raw pixel bytes.
    /// </summary>
    [Data]
    public class SensorRow : DeviceValueType
    {
        /// <summary>
        /// Data element Id for type SensorRow (interface id in the high byte, as its sibling types).
        /// </summary>
        public const UInt16 TypeId = 0x0C0A;  // 3082

        /// <summary>
        /// Empty constructor for data type SensorRow.
        /// </summary>
        public SensorRow()
        {
            m_Row = new TU16();
            m_Pixels = new TBlob();
        }

        /// <summary>
        /// Argument constructor for the data type SensorRow.
        /// </summary>
        public SensorRow(TU16 row, TBlob pixels)
        {
            m_Row = row;
            m_Pixels = pixels;
        }

        /// <summary>
        /// Property Row. Row number on the sensor.
        /// </summary>
        public TU16 Row
        {
            get { return m_Row; }
            set { m_Row = value; }
        }

        /// <summary>
        /// Property Pixels. Raw pixel values of the row.
        /// </summary>
        public TBlob Pixels
        {
            get { return m_Pixels; }
            set { m_Pixels = value; }
        }

        public override ushort Type_Id
        {
            get { return TypeId; }
        }

        private TU16 m_Row;
        private TBlob m_Pixels;

        /// <summary>
        /// Serialize the elements of the SensorRow to a BinaryWriter, in declaration order.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            m_Row.ToBinaryStream(writer);
            m_Pixels.ToBinaryStream(writer);
        }

        /// <summary>
        /// Parse the elements of the SensorRow from a BinaryReader, in the order ToBinaryStream writes them.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack(reader, out m_Row);
                Globals.UnPack(reader, out m_Pixels);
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
