using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.CameraS
{
    /// <summary>
    /// Transform from the camera to the instrument axes: horizontal and vertical offset angle and
    /// rotation, in radians.
    /// </summary>
    [Data]
    public class TransformParams : DeviceValueType
    {
        /// <summary>
        /// Data element Id for type TransformParams (interface id in the high byte, as its sibling types).
        /// </summary>
        public const UInt16 TypeId = 0x1B01;  // 6913

        /// <summary>
        /// Empty constructor for data type TransformParams.
        /// </summary>
        public TransformParams()
        {
            m_HAngle = new TD64();
            m_VAngle = new TD64();
            m_Rotation = new TD64();
        }

        /// <summary>
        /// Argument constructor for the data type TransformParams.
        /// </summary>
        public TransformParams(TD64 hAngle, TD64 vAngle, TD64 rotation)
        {
            m_HAngle = hAngle;
            m_VAngle = vAngle;
            m_Rotation = rotation;
        }

        /// <summary>
        /// Property HAngle. Horizontal offset in radians.
        /// </summary>
        public TD64 HAngle
        {
            get { return m_HAngle; }
            set { m_HAngle = value; }
        }

        /// <summary>
        /// Property VAngle. Vertical offset in radians.
        /// </summary>
        public TD64 VAngle
        {
            get { return m_VAngle; }
            set { m_VAngle = value; }
        }

        /// <summary>
        /// Property Rotation. Rotation about the line of sight in radians.
        /// </summary>
        public TD64 Rotation
        {
            get { return m_Rotation; }
            set { m_Rotation = value; }
        }

        public override ushort Type_Id
        {
            get { return TypeId; }
        }

        private TD64 m_HAngle;
        private TD64 m_VAngle;
        private TD64 m_Rotation;

        /// <summary>
        /// Serialize the elements of the TransformParams to a BinaryWriter, in declaration order.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            m_HAngle.ToBinaryStream(writer);
            m_VAngle.ToBinaryStream(writer);
            m_Rotation.ToBinaryStream(writer);
        }

        /// <summary>
        /// Parse the elements of the TransformParams from a BinaryReader, in the order ToBinaryStream writes them.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack(reader, out m_HAngle);
                Globals.UnPack(reader, out m_VAngle);
                Globals.UnPack(reader, out m_Rotation);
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
