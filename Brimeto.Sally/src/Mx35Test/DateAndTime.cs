/*
 * Holds a date and time of day as six TU32 values and moves them to and from a binary stream as
 * one DeviceValueType record. ToBinaryStream writes year, month, dayOfMonth, hour, minute and
 * second in that order, and ParseBinaryStream reads them back in the same order. Because of this,
 * any change to the field list must be made in both methods to keep a round trip intact. Equals
 * compares the six fields one by one, and the == and != operators route through Equals once nulls
 * are handled.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Brimeto.Types.Devices;
using Brimeto.Types;


namespace Brimeto.Sally.Mx35Test
{
    /// <summary>
    /// No field range is checked anywhere in the class, so a month of 13 or an hour of 25 is
    /// stored, compared and written exactly as given.
    /// </summary>
    [DataAttribute]
    public class DateAndTime : DeviceValueType 
    {
        /// <summary>
        /// Type_Id returns this constant, and each record class in these files uses a different
        /// value.
        /// </summary>
        public const ushort TypeId = 12807; 

        #region Fields
        private TU32 year;
        private TU32 month;
        private TU32 dayOfMonth;
        private TU32 hour;
        private TU32 minute;
        private TU32 second;
        #endregion

        #region Constructors
        /// <summary>
        /// Gives every field its own new TU32, so Equals and ToBinaryStream can call into each
        /// field before any value has been assigned.
        /// </summary>
        public DateAndTime()
        {
            this.year = new TU32();
            this.month = new TU32();
            this.dayOfMonth = new TU32();
            this.hour = new TU32();
            this.minute = new TU32();
            this.second = new TU32();
        }

        /// <summary>
        /// Stores each argument directly, with no validation.
        /// </summary>
        public DateAndTime( TU32 year, TU32 month, TU32 dayOfMonth, TU32 hour, TU32 minute, TU32 second )
        {
            this.year = year;
            this.month = month;
            this.dayOfMonth = dayOfMonth;
            this.hour = hour;
            this.minute = minute;
            this.second = second;
        }
        #endregion

        #region Accessor Methods
        public TU32 Year
        {
            get    
            {
                return this.year; 
            }
            set    
            {
                this.year = value; 
            }
        }

        public TU32 Month
        {
            get    
            {
                return this.month; 
            }
            set    
            {
                this.month = value; 
            }
        }

        public TU32 DayOfMonth
        {
            get    
            {
                return this.dayOfMonth; 
            }
            set    
            {
                this.dayOfMonth = value; 
            }
        }

        public TU32 Hour
        {
            get    
            {
                return this.hour; 
            }
            set    
            {
                this.hour = value; 
            }
        }

        public TU32 Minute
        {
            get    
            {
                return this.minute; 
            }
            set    
            {
                this.minute = value; 
            }
        }

        public TU32 Second
        {
            get    
            {
                return this.second; 
            }
            set    
            {
                this.second = value; 
            }
        }

        /// <summary>
        /// Reports the class constant rather than a per-instance value, so every DateAndTime gives
        /// the same id.
        /// </summary>
        public override UInt16 Type_Id 
        {
            get
            {
                return TypeId;
            }
        }
        #endregion

        #region Other Methods
        /// <summary>
        /// Returns the same value for every instance, so any two objects that Equals calls equal
        /// also hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// Only an object whose runtime type is exactly DateAndTime is compared field by field; a
        /// derived type or any other object goes to base.Equals. The first mismatch returns false,
        /// so two values that differ only in second pass five checks and fail at the sixth.
        /// </summary>
        public override Boolean Equals(object obj)
        {
            if (obj == null)
                return false;

            if( obj.GetType() == typeof( DateAndTime ) )
            {
                DateAndTime dateandtime_comparePartObj = (DateAndTime) obj;

                if (!this.year.Equals(dateandtime_comparePartObj.year)) 
                    return false;
                if (!this.month.Equals(dateandtime_comparePartObj.month)) 
                    return false;
                if (!this.dayOfMonth.Equals(dateandtime_comparePartObj.dayOfMonth)) 
                    return false;
                if (!this.hour.Equals(dateandtime_comparePartObj.hour)) 
                    return false;
                if (!this.minute.Equals(dateandtime_comparePartObj.minute)) 
                    return false;
                if (!this.second.Equals(dateandtime_comparePartObj.second)) 
                    return false;
                return true;
            }

            return base.Equals(obj);
        }

        /// <summary>
        /// The casts to object make these reference tests, so they do not call back into this
        /// operator. Traced: (null, null) gives true, (null, x) gives false, and (x, null) reaches
        /// x.Equals(null), which returns false.
        /// </summary>
        public static bool operator == (DateAndTime a, DateAndTime b)
        {
            if (((object) a == null) && ((object) b == null))
                return true;

            if ((object) a == null)
                return false;

            return a.Equals(b);
        }

        /// <summary>
        /// Defined as the negation of ==, so the two operators cannot disagree.
        /// </summary>
        public static bool operator != (DateAndTime a, DateAndTime b)
        {
            return !(a == b);
        }
        #endregion
        
        #region Packet Send and Receive Methods
        /// <summary>
        /// The catch rethrows with the original stack trace, so callers see the field writer's
        /// exception unchanged.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
            
                this.year.ToBinaryStream(writer);
                this.month.ToBinaryStream(writer);
                this.dayOfMonth.ToBinaryStream(writer);
                this.hour.ToBinaryStream(writer);
                this.minute.ToBinaryStream(writer);
                this.second.ToBinaryStream(writer);
            }
            catch (Exception )
            {
                throw; 
            }
        }
       
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
            
            // Each UnPack call assigns one field through its out parameter and consumes the next
            // value from the reader, in the order ToBinaryStream wrote them.
            Globals.UnPack(reader,out this.year);
            Globals.UnPack(reader,out this.month);
            Globals.UnPack(reader,out this.dayOfMonth);
            Globals.UnPack(reader,out this.hour);
            Globals.UnPack(reader,out this.minute);
            Globals.UnPack(reader,out this.second);

               // Set only after all six fields have been read without an exception.
               Parsed = ParsedStatus.Complete;
            }
            catch (Exception )
            {
               // Fields unpacked before the failing call already hold their new values, while
               // later ones keep their previous ones, so the status is the only reliable sign of a
               // partial read.
               Parsed = ParsedStatus.Failed;
                throw; 
            }
        }
       #endregion
    }

}
