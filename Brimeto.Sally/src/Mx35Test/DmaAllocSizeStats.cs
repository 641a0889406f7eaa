/*
 * Describes one size class of DMA allocations as six TS32 counters: size, total, used, free,
 * lockedFilled and lockedEmpty. The class converts them to and from a binary stream as a
 * DeviceValueType in exactly that order. DmaAllocStatsDesc holds an array of these records in
 * sizeStats, and each element is written and read through the methods below. Equality is field by
 * field, and the operators reduce to Equals.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Brimeto.Types.Devices;
using Brimeto.Types;


namespace Brimeto.Sally.Mx35Test
{
    /// <summary>
    /// Nothing checks that the counters agree with one another, for example that used plus free
    /// equals total. Each counter is kept as received.
    /// </summary>
    [DataAttribute]
    public class DmaAllocSizeStats : DeviceValueType 
    {
        /// <summary>
        /// Exposed through Type_Id; each record type in these files has its own constant.
        /// </summary>
        public const ushort TypeId = 12039; 

        #region Fields
        private TS32 size;
        private TS32 total;
        private TS32 used;
        private TS32 free;
        private TS32 lockedFilled;
        private TS32 lockedEmpty;
        #endregion

        #region Constructors
        /// <summary>
        /// Creates a new TS32 for each of the six counters, so a fresh instance can be compared or
        /// written at once.
        /// </summary>
        public DmaAllocSizeStats()
        {
            this.size = new TS32();
            this.total = new TS32();
            this.used = new TS32();
            this.free = new TS32();
            this.lockedFilled = new TS32();
            this.lockedEmpty = new TS32();
        }

        /// <summary>
        /// Assigns the arguments without checks; the parameter order matches the wire order.
        /// </summary>
        public DmaAllocSizeStats( TS32 size, TS32 total, TS32 used, TS32 free, TS32 lockedFilled, TS32 lockedEmpty )
        {
            this.size = size;
            this.total = total;
            this.used = used;
            this.free = free;
            this.lockedFilled = lockedFilled;
            this.lockedEmpty = lockedEmpty;
        }
        #endregion

        #region Accessor Methods
        public TS32 Size
        {
            get    
            {
                return this.size; 
            }
            set    
            {
                this.size = value; 
            }
        }

        public TS32 Total
        {
            get    
            {
                return this.total; 
            }
            set    
            {
                this.total = value; 
            }
        }

        public TS32 Used
        {
            get    
            {
                return this.used; 
            }
            set    
            {
                this.used = value; 
            }
        }

        public TS32 Free
        {
            get    
            {
                return this.free; 
            }
            set    
            {
                this.free = value; 
            }
        }

        public TS32 LockedFilled
        {
            get    
            {
                return this.lockedFilled; 
            }
            set    
            {
                this.lockedFilled = value; 
            }
        }

        public TS32 LockedEmpty
        {
            get    
            {
                return this.lockedEmpty; 
            }
            set    
            {
                this.lockedEmpty = value; 
            }
        }

        /// <summary>
        /// Returns the class constant, not anything stored per instance.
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
        /// Gives every instance the same hash, so it never contradicts Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// Requires the exact runtime type DmaAllocSizeStats; anything else is handed to
        /// base.Equals. Checks run from size to lockedEmpty and stop at the first difference, so
        /// records with equal size but different total return false on the second test.
        /// </summary>
        public override Boolean Equals(object obj)
        {
            if (obj == null)
                return false;

            if( obj.GetType() == typeof( DmaAllocSizeStats ) )
            {
                DmaAllocSizeStats dmaallocsizestats_comparePartObj = (DmaAllocSizeStats) obj;

                if (!this.size.Equals(dmaallocsizestats_comparePartObj.size)) 
                    return false;
                if (!this.total.Equals(dmaallocsizestats_comparePartObj.total)) 
                    return false;
                if (!this.used.Equals(dmaallocsizestats_comparePartObj.used)) 
                    return false;
                if (!this.free.Equals(dmaallocsizestats_comparePartObj.free)) 
                    return false;
                if (!this.lockedFilled.Equals(dmaallocsizestats_comparePartObj.lockedFilled)) 
                    return false;
                if (!this.lockedEmpty.Equals(dmaallocsizestats_comparePartObj.lockedEmpty)) 
                    return false;
                return true;
            }

            return base.Equals(obj);
        }

        /// <summary>
        /// The object casts keep the null tests from calling this operator again. A null a with a
        /// non-null b returns false; a non-null a defers to Equals, which rejects a null b.
        /// </summary>
        public static bool operator == (DmaAllocSizeStats a, DmaAllocSizeStats b)
        {
            if (((object) a == null) && ((object) b == null))
                return true;

            if ((object) a == null)
                return false;

            return a.Equals(b);
        }

        /// <summary>
        /// Always the negation of ==.
        /// </summary>
        public static bool operator != (DmaAllocSizeStats a, DmaAllocSizeStats b)
        {
            return !(a == b);
        }
        #endregion
        
        #region Packet Send and Receive Methods
        /// <summary>
        /// Writes the counters in declaration order; moving a line here without the matching change
        /// in ParseBinaryStream would shift every later value on read.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
            
                this.size.ToBinaryStream(writer);
                this.total.ToBinaryStream(writer);
                this.used.ToBinaryStream(writer);
                this.free.ToBinaryStream(writer);
                this.lockedFilled.ToBinaryStream(writer);
                this.lockedEmpty.ToBinaryStream(writer);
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
            
            // Each call fills one field from the next value in the stream, mirroring
            // ToBinaryStream line for line.
            Globals.UnPack(reader,out this.size);
            Globals.UnPack(reader,out this.total);
            Globals.UnPack(reader,out this.used);
            Globals.UnPack(reader,out this.free);
            Globals.UnPack(reader,out this.lockedFilled);
            Globals.UnPack(reader,out this.lockedEmpty);

               // Set once all six counters have been read.
               Parsed = ParsedStatus.Complete;
            }
            catch (Exception )
            {
               // Flags the record as Failed and rethrows. Counters read before the failure keep
               // their new values, and the rest keep their previous ones.
               Parsed = ParsedStatus.Failed;
                throw; 
            }
        }
       #endregion
    }

}
