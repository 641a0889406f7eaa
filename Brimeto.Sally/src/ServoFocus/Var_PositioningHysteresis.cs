/*
 * Holds a single TS16 passby step count as a ServoFocus variable with id 5638. Its constructors
 * and property set the value, while Equals and the == and != operators compare it. ToBinaryStream
 * and ParseBinaryStream write and read it as the only field in the binary form.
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
    public class Var_PositioningHysteresis : VariableType
    {
        #region Variable data

        /// <summary>
        /// The only field written and parsed, so the binary form of this variable is exactly the
        /// TS16 encoding of this value.
        /// </summary>
        private TS16    passbySteps;

        #endregion

        #region Variable constructors
        public Var_PositioningHysteresis()
        {
            // Starts the step count at zero through TS16(0) rather than the parameterless
            // constructor.
            this.passbySteps = new TS16( 0 );
        }

        /// <summary>
        /// Stores the given value as is, with no range check, and the PassbySteps setter does the
        /// same.
        /// </summary>
        public Var_PositioningHysteresis( TS16 passbySteps )
        {
            this.passbySteps = passbySteps;
        }

        #endregion

        #region Variable properties

        public TS16 PassbySteps
        {
            get { return this.passbySteps; }
            set { this.passbySteps = value; }
        }

        #endregion

        #region Variable abstract members

        public override ushort Variable_Id
        {
            // Returns the class constant, so an instance always reports 5638.
            get { return Var_PositioningHysteresis.VariableId; }
        }

        public override ushort Category
        {
            get { return (ushort)VariableCategory.OperationalStatus; }
        }

        public override byte Func_InterfaceId
        {
            get { return 22; }
        }
        #endregion

        /// <summary>
        /// VariableID that identifies this variable
        /// </summary>
        public const System.UInt16 VariableId = 5638;

        #region Variable overloads

        /// <summary>
        /// Returns the same constant for every instance, which keeps it consistent with Equals when
        /// PassbySteps is changed.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// Equal only to an object of exactly this type whose step count passes TS16.Equals.
        /// Objects of any other type, subclasses included, go to base.Equals.
        /// </summary>
        public override bool Equals(Object obj)
        {
            if ( null == obj )
            {
                return false;
            }

            if ( obj.GetType() == typeof( Var_PositioningHysteresis ) )
            {
                Var_PositioningHysteresis rhs = (Var_PositioningHysteresis)obj;

                if ( false == this.passbySteps.Equals( rhs.passbySteps ) )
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
        /// Two nulls are equal and a null left side is unequal to anything else. Otherwise
        /// a.Equals(b) decides, which also handles a null right side by returning false.
        /// </summary>
        public static bool operator ==( Var_PositioningHysteresis a, Var_PositioningHysteresis b )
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

        public static bool operator !=( Var_PositioningHysteresis a, Var_PositioningHysteresis b )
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
            // Writes the single field. A bare throw passes any writer exception to the caller
            // unchanged.
            try
            {
                this.passbySteps.ToBinaryStream( writer );
            }
            catch ( Exception )
            {
                throw;
            }
        }

        /// <summary>
        /// Parsed is set to Complete only after the value has been unpacked.
        /// </summary>
        public override void ParseBinaryStream( BinaryReader reader, int count )
        {
            try
            {
                Globals.UnPack( reader, out this.passbySteps );
                Parsed = ParsedStatus.Complete;
            }
            catch ( Exception )
            {
                // A failed read marks Parsed as Failed before the exception propagates to the
                // caller.
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
