/*
 * Holds five TD64 values, c0, c1, c2, c3 and a fitting error, as a ServoFocus variable that the
 * variable framework identifies by VariableId, Category and Func_InterfaceId. The values come in
 * through the constructors and properties, or through ParseBinaryStream. ToBinaryStream writes
 * them back in the same order, so its output parses back into matching fields. Equals compares all
 * five fields, and the == and != operators go through Equals.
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
    public class Var_FocusCurveAdaption : VariableType
    {
        #region Variable data

        /// <summary>
        /// These fields are written and parsed in the order c0, c1, c2, c3, fittingError. When
        /// adding or reordering a field, change ToBinaryStream, ParseBinaryStream and Equals
        /// together, or a round trip will put values into the wrong fields.
        /// </summary>
        private TD64    c0;
        private TD64    c1;
        private TD64    c2;
        private TD64    c3;
        private TD64    fittingError;    // Fitting error

        #endregion

        #region Variable constructors

        /// <summary>
        /// Gives every field a TD64 from its parameterless constructor, so each field holds a value
        /// before any property, Equals or ToBinaryStream call touches it.
        /// </summary>
        public Var_FocusCurveAdaption()
        {
            this.c0 = new TD64();
            this.c1 = new TD64();
            this.c2 = new TD64();
            this.c3 = new TD64();
            this.fittingError = new TD64();
        }

        /// <summary>
        /// Stores the five arguments as given, in field order, with no checks or conversion.
        /// </summary>
        public Var_FocusCurveAdaption( TD64 c0, TD64 c1, TD64 c2, TD64 c3, TD64 fittingError )
        {
            this.c0 = c0;
            this.c1 = c1;
            this.c2 = c2;
            this.c3 = c3;
            this.fittingError = fittingError;
        }

        #endregion

        #region Variable properties

        public TD64 C0
        {
            get { return this.c0; }
            set { this.c0 = value; }
        }

        public TD64 C1
        {
            get { return this.c1; }
            set { this.c1 = value; }
        }

        public TD64 C2
        {
            get { return this.c2; }
            set { this.c2 = value; }
        }

        public TD64 C3
        {
            get { return this.c3; }
            set { this.c3 = value; }
        }

        public TD64 FittingError
        {
            get { return this.fittingError; }
            set { this.fittingError = value; }
        }

        #endregion

        #region Variable abstract members

        /// <summary>
        /// Returns the class constant, so the instance id and the static VariableId, 5637, cannot
        /// differ.
        /// </summary>
        public override ushort Variable_Id
        {
            get { return Var_FocusCurveAdaption.VariableId; }
        }

        public override ushort Category
        {
            // OperationalStatus is the same category Var_PositioningHysteresis reports.
            // Var_UserAutoFocusCalibration reports UserCalibration instead.
            get { return (ushort)VariableCategory.OperationalStatus; }
        }

        public override byte Func_InterfaceId
        {
            // The interface id 22 is shared with the other two ServoFocus variables here, and
            // Variable_Id is what tells them apart.
            get { return 22; }
        }

        #endregion

        /// <summary>
        /// VariableID that identifies this variable
        /// </summary>
        public const System.UInt16 VariableId = 5637;

        #region Variable overloads

        /// <summary>
        /// Returns the same constant for every instance, so the hash stays consistent with Equals
        /// even after the settable fields change.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// Equal only to an object of exactly this type whose five fields each pass TD64.Equals.
        /// Fields are checked in order and the check stops at the first mismatch. For example, two
        /// instances that differ only in fittingError pass four checks and return false at the
        /// fifth. Objects of a subclass or any other type fall back to base.Equals.
        /// </summary>
        public override bool Equals(Object obj)
        {
            if ( null == obj )
            {
                return false;
            }

            if ( obj.GetType() == typeof( Var_FocusCurveAdaption ) )
            {
                Var_FocusCurveAdaption rhs = (Var_FocusCurveAdaption)obj;

                if ( false == this.c0.Equals( rhs.c0 ) )
                {
                    return false;
                }

                if ( false == this.c1.Equals( rhs.c1 ) )
                {
                    return false;
                }

                if ( false == this.c2.Equals( rhs.c2 ) )
                {
                    return false;
                }

                if ( false == this.c3.Equals( rhs.c3 ) )
                {
                    return false;
                }

                if ( false == this.fittingError.Equals( rhs.fittingError ) )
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
        /// Two null references are equal, and a null left side against a non-null right side is
        /// unequal. Otherwise Equals decides, and it returns false when only the right side is
        /// null.
        /// </summary>
        public static bool operator ==( Var_FocusCurveAdaption a, Var_FocusCurveAdaption b )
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

        public static bool operator !=( Var_FocusCurveAdaption a, Var_FocusCurveAdaption b )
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
            // Each field writes itself through its own ToBinaryStream, in the fixed field order.
            // The catch rethrows with a bare throw, so the caller sees the original exception and
            // stack trace.
            try
            {
                this.c0.ToBinaryStream( writer );
                this.c1.ToBinaryStream( writer );
                this.c2.ToBinaryStream( writer );
                this.c3.ToBinaryStream( writer );
                this.fittingError.ToBinaryStream( writer );
            }
            catch ( Exception )
            {
                throw;
            }
        }

        /// <summary>
        /// Reads the fields in exactly the order ToBinaryStream writes them. Parsed becomes
        /// Complete only after the last field has been unpacked.
        /// </summary>
        public override void ParseBinaryStream( BinaryReader reader, int count )
        {
            try
            {
                Globals.UnPack( reader, out this.c0 );
                Globals.UnPack( reader, out this.c1 );
                Globals.UnPack( reader, out this.c2 );
                Globals.UnPack( reader, out this.c3 );
                Globals.UnPack( reader, out this.fittingError );
                Parsed = ParsedStatus.Complete;
            }
            catch ( Exception )
            {
                // On any failure Parsed becomes Failed and the exception propagates. Fields
                // unpacked before the failing one keep their new values, because each out argument
                // writes straight into its field.
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
