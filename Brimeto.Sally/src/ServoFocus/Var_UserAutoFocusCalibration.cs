/*
 * Holds two TD64 offsets, one for face 1 and one for face 2, as a ServoFocus variable with id 5639
 * in the UserCalibration category. Both offsets start at 0.0 unless given to the constructor.
 * ToBinaryStream and ParseBinaryStream write and read them as offsetFace1 then offsetFace2. Equals
 * compares both offsets, and the == and != operators build on it.
 */
using System;
using System.IO;
using Brimeto.Core;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core.Variables;

namespace Brimeto.Sally.ServoFocus
{
    [Variable]
    public class Var_UserAutoFocusCalibration : VariableType
    {
        #region Variable data

        /// <summary>
        /// Face 1 comes first in the binary form and face 2 second. Swapping the write or read
        /// order alone would exchange the two offsets on a round trip.
        /// </summary>
        private TD64    offsetFace1;     // Offset applied in face 1

        private TD64    offsetFace2;     // Offset applied in face 2

        #endregion

        #region Variable constructors

        /// <summary>
        /// Sets both offsets explicitly to 0.0 through TD64(0.0).
        /// </summary>
        public Var_UserAutoFocusCalibration()
        {
            this.offsetFace1 = new TD64(0.0);
            this.offsetFace2 = new TD64(0.0);
        }

        /// <summary>
        /// Stores both arguments as given, without checks, and the property setters do the same.
        /// </summary>
        public Var_UserAutoFocusCalibration( TD64 offsetFace1, TD64 offsetFace2 )
        {
            this.offsetFace1 = offsetFace1;
            this.offsetFace2 = offsetFace2;
        }

        #endregion

        #region Variable properties

        public TD64 OffsetFace1
        {
            get { return this.offsetFace1; }
            set { this.offsetFace1 = value; }
        }

        public TD64 OffsetFace2
        {
            get { return this.offsetFace2; }
            set { this.offsetFace2 = value; }
        }

        #endregion

        #region Variable abstract members

        public override ushort Variable_Id
        {
            get { return Var_UserAutoFocusCalibration.VariableId; }
        }

        public override ushort Category
        {
            // UserCalibration sets this variable apart from the two ServoFocus variables that
            // report OperationalStatus.
            get { return (ushort)VariableCategory.UserCalibration; }
        }

        public override byte Func_InterfaceId
        {
            // The interface id 22 is the same for all three ServoFocus variables, so only
            // Variable_Id distinguishes this one.
            get { return 22; }
        }

        #endregion

        /// <summary>
        /// VariableID that identifies this variable
        /// </summary>
        public const System.UInt16 VariableId = 5639;

        #region Variable overloads

        /// <summary>
        /// Returns the same constant for every instance, which stays consistent with Equals when
        /// the offsets are changed through their setters.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// Equal only to an object of exactly this type whose face 1 and face 2 offsets both pass
        /// TD64.Equals. The check returns false at the first offset that differs, and any other
        /// type falls back to base.Equals.
        /// </summary>
        public override bool Equals(Object obj)
        {
            if ( null == obj )
            {
                return false;
            }

            if ( obj.GetType() == typeof( Var_UserAutoFocusCalibration ) )
            {
                Var_UserAutoFocusCalibration rhs = (Var_UserAutoFocusCalibration)obj;

                if ( false == this.offsetFace1.Equals( rhs.offsetFace1 ) )
                {
                    return false;
                }

                if ( false == this.offsetFace2.Equals( rhs.offsetFace2 ) )
                {
                    return false;
                }
            }
            else
            {
                return base.Equals(obj);
            }

            return true;
        }

        /// <summary>
        /// Two nulls are equal and a null left side against a non-null right side is unequal.
        /// Otherwise Equals decides, returning false for a null right side.
        /// </summary>
        public static bool operator ==( Var_UserAutoFocusCalibration a, Var_UserAutoFocusCalibration b )
        {
            if ( null == (object)a && null == (object)b )
            {
                return true;
            }

            if ( null == (object)a )
            {
                return false;
            }

            return a.Equals( b );
        }

        public static bool operator !=( Var_UserAutoFocusCalibration a, Var_UserAutoFocusCalibration b )
        {
            return !( a == b );
        }

        #endregion

        /// <summary>
        /// Pack the contents of this object in a binary stream using the provided BinaryWriter.
        /// </summary>
        /// <param name="writer">BinaryWriter to represent this object as a byte stream</param>
        public override void ToBinaryStream( BinaryWriter writer )
        {
            // Writes offsetFace1 and then offsetFace2, each through its own ToBinaryStream. The
            // bare throw keeps the original exception.
            try
            {
                this.offsetFace1.ToBinaryStream( writer );
                this.offsetFace2.ToBinaryStream( writer );
            }
            catch ( Exception )
            {
                throw;
            }
        }

        /// <summary>
        /// Reads the offsets in the same order they are written, and sets Parsed to Complete only
        /// after both have been read.
        /// </summary>
        public override void ParseBinaryStream( BinaryReader reader, int count )
        {
            try
            {
                Globals.UnPack( reader, out this.offsetFace1 );
                Globals.UnPack( reader, out this.offsetFace2 );
                Parsed = ParsedStatus.Complete;
            }
            catch ( Exception )
            {
                // If reading offsetFace2 fails, offsetFace1 already holds its new value. Parsed
                // becomes Failed and the exception propagates.
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
