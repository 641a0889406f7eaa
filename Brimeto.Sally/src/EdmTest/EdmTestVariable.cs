/*
 * Defines variable 5377, in category 32 on interface 21, whose only content is one TU32 value that
 * defaults to 100. The value is serialized with its own ToBinaryStream and read back through
 * Globals.UnPack. Equality compares values: Equals compares the TU32 fields, and the == and !=
 * operators handle null references and then defer to Equals.
 */
namespace Brimeto.Sally.EdmTest
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    
    
    // EdmTestVariable
    // Variable.
    [VariableAttribute()]
    public class EdmTestVariable : VariableType
    {
        // Variable Identifier.
        public const ushort VariableId = 5377;
        
        private TU32 newValueField;
        
        public EdmTestVariable()
        {
            // The parameterless constructor seeds the value from 100.
            this.newValueField = new TU32(100);
        }
        
        /// <summary>
        /// Stores the given value as is.
        /// </summary>
        public EdmTestVariable(TU32 newValueField)
        {
            this.newValueField = newValueField;
        }
        
        public TU32 NewValueField
        {
            get
            {
                return this.newValueField;
            }
            set
            {
                this.newValueField = value;
            }
        }
        
        public override ushort Variable_Id
        {
            get
            {
                return 5377;
            }
        }
        
        public override ushort Category
        {
            get
            {
                return 32;
            }
        }
        
        public override byte Func_InterfaceId
        {
            get
            {
                return 21;
            }
        }
        
        /// <summary>
        /// A constant hash stays consistent with Equals for every value, because any two equal
        /// instances both return 0.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }
        
        public override bool Equals(object obj)
        {
            if (obj == null) {
                return false;
            }
            // Only an exact EdmTestVariable type takes this branch; a derived type or any other
            // object falls through to base.Equals.
            if ((obj.GetType() == typeof(EdmTestVariable))) {
                EdmTestVariable val = ((EdmTestVariable)(obj));
                // Two instances are equal exactly when their TU32 values are equal by TU32.Equals.
                if (!newValueField.Equals(val.newValueField)) {
                    return false;
                }
                return true;
            }
            else {
                return base.Equals(obj);
            }
        }
        
        public static bool operator ==(EdmTestVariable a, EdmTestVariable b)
        {
            // The casts to object force reference checks, so these null tests do not call the
            // overloaded == again. Two nulls compare equal.
            if (((object)(a) == null)
                        && ((object)(b) == null)) {
                return true;
            }
            // A null left side with a non-null right side is unequal.
            if ((object)(a) == null) {
                return false;
            }
            // Here a is not null, so Equals decides; a null b gives false through the null check
            // at the top of Equals.
            return a.Equals(b);
        }
        
        public static bool operator !=(EdmTestVariable a, EdmTestVariable b)
        {
            // Defined as the negation of ==, so the two operators cannot disagree.
            return !(a == b);
        }
        
        public override void ToBinaryStream(BinaryWriter writer)
        {

            try {
                this.newValueField.ToBinaryStream(writer);
            }
            catch (Exception) {
                throw;
            }
        }
        
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {

            try {
                // Reads one TU32 and ignores count. Complete is set only if this read returns;
                // otherwise Parsed becomes Failed and the exception is rethrown.
                Globals.UnPack(reader, out this.newValueField);
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception) {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
