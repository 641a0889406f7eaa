/*
 * Holds one output sample of a two-axis servo scan as a protocol value type. It contains a TD64
 * time stamp, the vertical and horizontal current and reference angles as TD64, each axis's speed
 * and acceleration as TD32, and a TSyncTime. Type_Id reports TypeId 0xf02. Equals compares all ten
 * fields and matches only objects of exactly this class, and == and != are built on it.
 * ToBinaryStream and ParseBinaryStream move the ten fields in declaration order, so a field's
 * position in those two methods fixes its place on the wire.
 */
using System;
using System.IO;

using Brimeto.Types;
using Brimeto.Types.Devices;

using Brimeto.Core.CommonTypes;

namespace Brimeto.Sally.PcsTest
{
    /// <summary>
    /// Generated serializable Data class for type ScanServoDataOut
    /// </summary>
    [Data]
    public class ScanServoDataOut : DeviceValueType
    {
        /// <summary>
        /// Unique Typ-ID.
        /// </summary>
        public const ushort TypeId = 0xf02;

        /// <summary>
        /// Zeitstempel
        /// </summary>
        private TD64 timeStamp;
        /// <summary>
        /// Zeitstempel
        /// </summary>
        public TD64 TimeStamp { get { return timeStamp; } set { timeStamp = value; } }

        /// <summary>
        /// Vert Ist-Winkel
        /// </summary>
        private TD64 vCurAng;
        /// <summary>
        /// Vert Ist-Winkel
        /// </summary>
        public TD64 VCurAng { get { return vCurAng; } set { vCurAng = value; } }

        /// <summary>
        /// Vert Sollwinkel
        /// </summary>
        private TD64 vRefAng;
        /// <summary>
        /// Vert Sollwinkel
        /// </summary>
        public TD64 VRefAng { get { return vRefAng; } set { vRefAng = value; } }

        /// <summary>
        /// Vert Ist-Geschwindigkeit
        /// </summary>
        private TD32 vSpeed;
        /// <summary>
        /// Vert Ist-Geschwindigkeit
        /// </summary>
        public TD32 VSpeed { get { return vSpeed; } set { vSpeed = value; } }

        /// <summary>
        /// Vert Ist-Beschleunigung
        /// </summary>
        private TD32 vAcc;
        /// <summary>
        /// Vert Ist-Beschleunigung
        /// </summary>
        public TD32 VAcc { get { return vAcc; } set { vAcc = value; } }

        /// <summary>
        /// Horiz Ist-Winkel
        /// </summary>
        private TD64 hCurAng;
        /// <summary>
        /// Horiz Ist-Winkel
        /// </summary>
        public TD64 HCurAng { get { return hCurAng; } set { hCurAng = value; } }

        /// <summary>
        /// Horiz Sollwinkel
        /// </summary>
        private TD64 hRefAng;
        /// <summary>
        /// Horiz Sollwinkel
        /// </summary>
        public TD64 HRefAng { get { return hRefAng; } set { hRefAng = value; } }

        /// <summary>
        /// Horiz Ist-Geschwindigkeit
        /// </summary>
        private TD32 hSpeed;
        /// <summary>
        /// Horiz Ist-Geschwindigkeit
        /// </summary>
        public TD32 HSpeed { get { return hSpeed; } set { hSpeed = value; } }

        /// <summary>
        /// Horiz Ist-Beschleunigung
        /// </summary>
        private TD32 hAcc;
        /// <summary>
        /// Horiz Ist-Beschleunigung
        /// </summary>
        public TD32 HAcc { get { return hAcc; } set { hAcc = value; } }

        /// <summary>
        /// absolute time
        /// </summary>
        private TSyncTime absTime;
        /// <summary>
        /// absolute time
        /// </summary>
        public TSyncTime AbsTime { get { return absTime; } set { absTime = value; } }

        #region construction
        #region construction

        public ScanServoDataOut()
        {
            // Every numeric field starts at zero, with TD64 built from 0D and TD32 from 0.0F, and
            // absTime is a default TSyncTime. Each field therefore has an object before Equals or
            // serialization uses it.
            timeStamp = new TD64(0D);
            vCurAng = new TD64(0D);
            vRefAng = new TD64(0D);
            vSpeed = new TD32(0.0F);
            vAcc = new TD32(0.0F);
            hCurAng = new TD64(0D);
            hRefAng = new TD64(0D);
            hSpeed = new TD32(0.0F);
            hAcc = new TD32(0.0F);
            absTime = new TSyncTime();
        }

        /// <summary>
        /// The parameter order follows the wire order in ToBinaryStream. Arguments are stored
        /// without checks.
        /// </summary>
        public ScanServoDataOut(TD64 timeStamp, TD64 vCurAng, TD64 vRefAng, TD32 vSpeed, TD32 vAcc, TD64 hCurAng, TD64 hRefAng, TD32 hSpeed, TD32 hAcc, TSyncTime absTime)
        {
            this.timeStamp = timeStamp;
            this.vCurAng = vCurAng;
            this.vRefAng = vRefAng;
            this.vSpeed = vSpeed;
            this.vAcc = vAcc;
            this.hCurAng = hCurAng;
            this.hRefAng = hRefAng;
            this.hSpeed = hSpeed;
            this.hAcc = hAcc;
            this.absTime = absTime;
        }

        #endregion construction

        #endregion construction

        /// <summary>
        /// TypeID
        /// </summary>
        public override ushort Type_Id
        {
            // Same value as the TypeId constant, 0xf02.
            get { return 0xf02; }
        }

        #region hashing
        #region hashing
        #region hashing

        public override int GetHashCode()
        {
            // Every instance hashes to 0, which keeps the hashes of equal objects equal whatever
            // their field values.
            return 0;
        }

        public override bool Equals(object obj)
        {
            // A null argument is never equal.
            if (ReferenceEquals(obj, null))
                {
                    return false;
                }
            else if (ReferenceEquals(obj.GetType(), typeof(ScanServoDataOut)) == true)
                {
                    // Only an object whose runtime type is exactly ScanServoDataOut reaches this
                    // cast.
                    ScanServoDataOut comp = (ScanServoDataOut )obj;

                    // Compares the ten fields in order and returns false at the first mismatch.
                    // For example, a sample that matches in every value except absTime passes nine
                    // checks and fails only at the last one.
                    if (this.timeStamp.Equals(comp.timeStamp) == false)
                        {
                            return false;
                        }
                    if (this.vCurAng.Equals(comp.vCurAng) == false)
                        {
                            return false;
                        }
                    if (this.vRefAng.Equals(comp.vRefAng) == false)
                        {
                            return false;
                        }
                    if (this.vSpeed.Equals(comp.vSpeed) == false)
                        {
                            return false;
                        }
                    if (this.vAcc.Equals(comp.vAcc) == false)
                        {
                            return false;
                        }
                    if (this.hCurAng.Equals(comp.hCurAng) == false)
                        {
                            return false;
                        }
                    if (this.hRefAng.Equals(comp.hRefAng) == false)
                        {
                            return false;
                        }
                    if (this.hSpeed.Equals(comp.hSpeed) == false)
                        {
                            return false;
                        }
                    if (this.hAcc.Equals(comp.hAcc) == false)
                        {
                            return false;
                        }
                    if (this.absTime.Equals(comp.absTime) == false)
                        {
                            return false;
                        }
                    return true;
                }
            else
                {
                    // Other runtime types, including derived classes, are judged by the base
                    // class's Equals.
                    return base.Equals(obj);
                }
        }

        public static bool operator ==(ScanServoDataOut a, ScanServoDataOut b)
        {
            // Two null references compare equal.
            if (ReferenceEquals(a, null) && ReferenceEquals(b, null))
                {
                    return true;
                }
            else if (ReferenceEquals(a, null))
                {
                    // a is null but b is not, so the result is false.
                    return false;
                }

            // a is non-null, and Equals returns false for a null b.
            return a.Equals(b);
        }

        public static bool operator !=(ScanServoDataOut a, ScanServoDataOut b)
        {
            // Always the negation of ==.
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
                // Writes the ten fields in declaration order. The TD32 fields write themselves
                // through TD32.ToBinaryStream, so their width on the wire is set there, not here.
                timeStamp.ToBinaryStream(writer);
                vCurAng.ToBinaryStream(writer);
                vRefAng.ToBinaryStream(writer);
                vSpeed.ToBinaryStream(writer);
                vAcc.ToBinaryStream(writer);
                hCurAng.ToBinaryStream(writer);
                hRefAng.ToBinaryStream(writer);
                hSpeed.ToBinaryStream(writer);
                hAcc.ToBinaryStream(writer);
                // absTime is written last, after the horizontal values.
                absTime.ToBinaryStream(writer);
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
                // Unpacks the fields in the same order ToBinaryStream writes them. Each out
                // argument selects the Globals.UnPack that fits that field's type.
                Globals.UnPack(reader, out timeStamp);
                Globals.UnPack(reader, out vCurAng);
                Globals.UnPack(reader, out vRefAng);
                Globals.UnPack(reader, out vSpeed);
                Globals.UnPack(reader, out vAcc);
                Globals.UnPack(reader, out hCurAng);
                Globals.UnPack(reader, out hRefAng);
                Globals.UnPack(reader, out hSpeed);
                Globals.UnPack(reader, out hAcc);
                // TSyncTime is read last, matching its position in ToBinaryStream.
                Globals.UnPack(reader, out absTime);

                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Records the failure before rethrowing; fields read before the error keep their
                // new values.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

        #endregion serializing
        #endregion serializing
        #endregion serializing
    }
}
