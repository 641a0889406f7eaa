/*
 * Holds one servo motion segment as a protocol value type. It is made of a ScanServoDataType kind
 * and seven TD64 numbers: start time, duration, acceleration, and start and final position and
 * speed. It carries TypeId 0xf01, which Type_Id also reports. Equals compares every field and
 * matches only objects of exactly this class; == and != route through it. ToBinaryStream writes
 * the enum and then the seven TD64 fields, and ParseBinaryStream reads them back in that same
 * order.
 */
using System;
using System.IO;

using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.PcsTest
{
    /// <summary>
    /// Generated serializable Data class for type ScanServoData
    /// </summary>
    [Data]
    public class ScanServoData : DeviceValueType
    {
        /// <summary>
        /// Unique Typ-ID.
        /// </summary>
        public const ushort TypeId = 0xf01;

        /// <summary>
        /// Type (Move, Select)
        /// </summary>
        private ScanServoDataType type;
        /// <summary>
        /// Type (Move, Select)
        /// </summary>
        public ScanServoDataType Type { get { return type; } set { type = value; } }

        /// <summary>
        /// Voltige St³tzpunkt-Zeit
        /// </summary>
        private TD64 startTime;
        /// <summary>
        /// Voltige St³tzpunkt-Zeit
        /// </summary>
        public TD64 StartTime { get { return startTime; } set { startTime = value; } }

        /// <summary>
        /// Voltige Zeitdauer
        /// </summary>
        private TD64 duration;
        /// <summary>
        /// Voltige Zeitdauer
        /// </summary>
        public TD64 Duration { get { return duration; } set { duration = value; } }

        /// <summary>
        /// Beschleunigung
        /// </summary>
        private TD64 acceleration;
        /// <summary>
        /// Beschleunigung
        /// </summary>
        public TD64 Acceleration { get { return acceleration; } set { acceleration = value; } }

        /// <summary>
        /// Start-Position
        /// </summary>
        private TD64 startPos;
        /// <summary>
        /// Start-Position
        /// </summary>
        public TD64 StartPos { get { return startPos; } set { startPos = value; } }

        /// <summary>
        /// Start-Geschwindigkeit
        /// </summary>
        private TD64 startSpeed;
        /// <summary>
        /// Start-Geschwindigkeit
        /// </summary>
        public TD64 StartSpeed { get { return startSpeed; } set { startSpeed = value; } }

        /// <summary>
        /// End-Position
        /// </summary>
        private TD64 finalPos;
        /// <summary>
        /// End-Position
        /// </summary>
        public TD64 FinalPos { get { return finalPos; } set { finalPos = value; } }

        /// <summary>
        /// End-Geschwindigkeit
        /// </summary>
        private TD64 finalSpeed;
        /// <summary>
        /// End-Geschwindigkeit
        /// </summary>
        public TD64 FinalSpeed { get { return finalSpeed; } set { finalSpeed = value; } }

        #region construction
        #region construction

        public ScanServoData()
        {
            // Sets the kind to None and all seven numbers to 0, so every field has an object
            // before Equals or ToBinaryStream calls a method on it.
            type = ScanServoDataType.None;
            startTime = new TD64(0D);
            duration = new TD64(0D);
            acceleration = new TD64(0D);
            startPos = new TD64(0D);
            startSpeed = new TD64(0D);
            finalPos = new TD64(0D);
            finalSpeed = new TD64(0D);
        }

        /// <summary>
        /// The parameter order matches the wire order used by ToBinaryStream. The values are stored
        /// without checks.
        /// </summary>
        public ScanServoData(ScanServoDataType type, TD64 startTime, TD64 duration, TD64 acceleration, TD64 startPos, TD64 startSpeed, TD64 finalPos, TD64 finalSpeed)
        {
            this.type = type;
            this.startTime = startTime;
            this.duration = duration;
            this.acceleration = acceleration;
            this.startPos = startPos;
            this.startSpeed = startSpeed;
            this.finalPos = finalPos;
            this.finalSpeed = finalSpeed;
        }

        #endregion construction

        #endregion construction

        /// <summary>
        /// TypeID
        /// </summary>
        public override ushort Type_Id
        {
            // Same value as the TypeId constant, 0xf01.
            get { return 0xf01; }
        }

        #region hashing
        #region hashing
        #region hashing

        public override int GetHashCode()
        {
            // Every instance hashes to 0. Equal objects therefore always get equal hashes, and
            // hash-based collections fall back on Equals to tell instances apart.
            return 0;
        }

        public override bool Equals(object obj)
        {
            // A null argument is never equal.
            if (ReferenceEquals(obj, null))
                {
                    return false;
                }
            else if (ReferenceEquals(obj.GetType(), typeof(ScanServoData)) == true)
                {
                    // Reached only when obj's runtime type is exactly ScanServoData. An instance
                    // of a derived class takes the base.Equals branch below instead.
                    ScanServoData comp = (ScanServoData )obj;

                    // Compares each field with its own Equals, in declaration order, and stops at
                    // the first mismatch. For example, two segments that differ only in finalSpeed
                    // pass the first seven checks and return false at the last one.
                    if (this.type.Equals(comp.type) == false)
                        {
                            return false;
                        }
                    if (this.startTime.Equals(comp.startTime) == false)
                        {
                            return false;
                        }
                    if (this.duration.Equals(comp.duration) == false)
                        {
                            return false;
                        }
                    if (this.acceleration.Equals(comp.acceleration) == false)
                        {
                            return false;
                        }
                    if (this.startPos.Equals(comp.startPos) == false)
                        {
                            return false;
                        }
                    if (this.startSpeed.Equals(comp.startSpeed) == false)
                        {
                            return false;
                        }
                    if (this.finalPos.Equals(comp.finalPos) == false)
                        {
                            return false;
                        }
                    if (this.finalSpeed.Equals(comp.finalSpeed) == false)
                        {
                            return false;
                        }
                    return true;
                }
            else
                {
                    // Any other runtime type, including a derived class, is judged by the base
                    // class's Equals.
                    return base.Equals(obj);
                }
        }

        public static bool operator ==(ScanServoData a, ScanServoData b)
        {
            // Two null references are equal.
            if (ReferenceEquals(a, null) && ReferenceEquals(b, null))
                {
                    return true;
                }
            else if (ReferenceEquals(a, null))
                {
                    // Only a is null at this point, so b is not, and the result is false.
                    return false;
                }

            // a is non-null here. Equals returns false for a null b, so comparing a real instance
            // with null gives false.
            return a.Equals(b);
        }

        public static bool operator !=(ScanServoData a, ScanServoData b)
        {
            // Defined as the exact negation of ==.
            return !(a == b);
        }

        #endregion hashing
        #endregion hashing
        #endregion hashing
        #region serializing
        #region serializing
        #region serializing

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The enum goes first through CalrivoSerializeRoot, then each of the seven TD64
                // values writes itself.
                CalrivoSerializeRoot.WriteEnum<ScanServoDataType>(type, writer);
                startTime.ToBinaryStream(writer);
                duration.ToBinaryStream(writer);
                acceleration.ToBinaryStream(writer);
                startPos.ToBinaryStream(writer);
                startSpeed.ToBinaryStream(writer);
                finalPos.ToBinaryStream(writer);
                finalSpeed.ToBinaryStream(writer);
            }
            catch(Exception )
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // Reads in the same order as ToBinaryStream. The type field is assigned only after
                // ReadEnum returns.
                type = (ScanServoDataType)CalrivoSerializeRoot.ReadEnum<ScanServoDataType>(reader);
                Globals.UnPack(reader, out startTime);
                Globals.UnPack(reader, out duration);
                Globals.UnPack(reader, out acceleration);
                Globals.UnPack(reader, out startPos);
                Globals.UnPack(reader, out startSpeed);
                Globals.UnPack(reader, out finalPos);
                Globals.UnPack(reader, out finalSpeed);

                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Marks the parse as failed and rethrows; fields unpacked before the error keep
                // their new values.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

        #endregion serializing
        #endregion serializing
        #endregion serializing
    }
}
