using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.Pcs
{
    /// <summary>
    /// Movement to an angle on one axis: target angle in radians, speed and acceleration.
    /// </summary>
    [Data]
    public class AngleParam : DeviceValueType
    {
        /// <summary>
        /// Data element Id for type AngleParam (interface id in the high byte, as its sibling types).
        /// </summary>
        public const UInt16 TypeId = 0x0303;  // 771

        /// <summary>
        /// Empty constructor for data type AngleParam.
        /// </summary>
        public AngleParam()
        {
            m_Angle = new TD64();
            m_Speed = new TD64();
            m_Acceleration = new TD64();
        }

        /// <summary>
        /// Argument constructor for the data type AngleParam.
        /// </summary>
        public AngleParam(TD64 angle, TD64 speed, TD64 acceleration)
        {
            m_Angle = angle;
            m_Speed = speed;
            m_Acceleration = acceleration;
        }

        /// <summary>
        /// Property Angle. Target angle in radians.
        /// </summary>
        public TD64 Angle
        {
            get { return m_Angle; }
            set { m_Angle = value; }
        }

        /// <summary>
        /// Property Speed. Speed in radians per second.
        /// </summary>
        public TD64 Speed
        {
            get { return m_Speed; }
            set { m_Speed = value; }
        }

        /// <summary>
        /// Property Acceleration. Acceleration in radians per second squared.
        /// </summary>
        public TD64 Acceleration
        {
            get { return m_Acceleration; }
            set { m_Acceleration = value; }
        }

        public override ushort Type_Id
        {
            get { return TypeId; }
        }

        private TD64 m_Angle;
        private TD64 m_Speed;
        private TD64 m_Acceleration;

        /// <summary>
        /// Serialize the elements of the AngleParam to a BinaryWriter, in declaration order.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            m_Angle.ToBinaryStream(writer);
            m_Speed.ToBinaryStream(writer);
            m_Acceleration.ToBinaryStream(writer);
        }

        /// <summary>
        /// Parse the elements of the AngleParam from a BinaryReader, in the order ToBinaryStream writes them.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack(reader, out m_Angle);
                Globals.UnPack(reader, out m_Speed);
                Globals.UnPack(reader, out m_Acceleration);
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
