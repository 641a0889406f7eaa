/*
 * Summarizes a heap as seven TS32 totals and an array of HeapBufferStatsDesc records, one per
 * buffer. ToBinaryStream writes the seven totals in declaration order and then the array, and
 * ParseBinaryStream reads them in the same sequence. The nested records are written and read
 * through HeapBufferStatsDesc's own methods. Equality covers the totals and the array, and the
 * operators delegate to Equals. The BufferStats property presents the array as a plain
 * HeapBufferStatsDesc[].
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Brimeto.Types.Devices;
using Brimeto.Types;


namespace Brimeto.Sally.Mx35Test
{
    /// <summary>
    /// No relation between the totals is enforced; for example, largestFree may exceed totalFree,
    /// and it is still stored and sent unchanged.
    /// </summary>
    [DataAttribute]
    public class HeapStatsDesc : DeviceValueType 
    {
        /// <summary>
        /// The value returned by Type_Id, distinct from the other record classes here.
        /// </summary>
        public const ushort TypeId = 12038; 

        #region Fields
        private TS32 totalRequested;
        private TS32 totalUsed;
        private TS32 totalUsedHigh;
        private TS32 totalFree;
        private TS32 largestFree;
        private TS32 numberPrivate;
        private TS32 numberShared;
        private TArray<HeapBufferStatsDesc> bufferStats; 
        #endregion

        #region Constructors
        /// <summary>
        /// Creates all seven counters and an empty buffer array, so a fresh instance can be written
        /// or compared at once.
        /// </summary>
        public HeapStatsDesc()
        {
            this.totalRequested = new TS32();
            this.totalUsed = new TS32();
            this.totalUsedHigh = new TS32();
            this.totalFree = new TS32();
            this.largestFree = new TS32();
            this.numberPrivate = new TS32();
            this.numberShared = new TS32();
            this.bufferStats = new TArray<HeapBufferStatsDesc>();
        }

        /// <summary>
        /// The eight parameters follow the wire order and are stored without validation.
        /// </summary>
        public HeapStatsDesc( TS32 totalRequested, TS32 totalUsed, TS32 totalUsedHigh, TS32 totalFree, TS32 largestFree, TS32 numberPrivate, TS32 numberShared, TArray<HeapBufferStatsDesc> bufferStats )
        {
            this.totalRequested = totalRequested;
            this.totalUsed = totalUsed;
            this.totalUsedHigh = totalUsedHigh;
            this.totalFree = totalFree;
            this.largestFree = largestFree;
            this.numberPrivate = numberPrivate;
            this.numberShared = numberShared;
            this.bufferStats = bufferStats;
        }
        #endregion

        #region Accessor Methods
        public TS32 TotalRequested
        {
            get    
            {
                return this.totalRequested; 
            }
            set    
            {
                this.totalRequested = value; 
            }
        }

        public TS32 TotalUsed
        {
            get    
            {
                return this.totalUsed; 
            }
            set    
            {
                this.totalUsed = value; 
            }
        }
        
        public TS32 TotalUsedHigh
        {
            get    
            {
                return this.totalUsedHigh; 
            }
            set    
            {
                this.totalUsedHigh = value; 
            }
        }
        
        public TS32 TotalFree
        {
            get    
            {
                return this.totalFree; 
            }
            set    
            {
                this.totalFree = value; 
            }
        }

        public TS32 LargestFree
        {
            get    
            {
                return this.largestFree; 
            }
            set    
            {
                this.largestFree = value; 
            }
        }

        public TS32 NumberPrivate
        {
            get    
            {
                return this.numberPrivate; 
            }
            set    
            {
                this.numberPrivate = value; 
            }
        }

        public TS32 NumberShared
        {
            get    
            {
                return this.numberShared; 
            }
            set    
            {
                this.numberShared = value; 
            }
        }

        /// <summary>
        /// Casts through TArray's explicit conversions in both directions; a set replaces the whole
        /// array.
        /// </summary>
        public HeapBufferStatsDesc[] BufferStats
        {
            get    
            {
                return (HeapBufferStatsDesc[]) this.bufferStats; 
            }
            set    
            {
                this.bufferStats = (TArray<HeapBufferStatsDesc>) value; 
            }
        }


        /// <summary>
        /// Returns the class constant rather than any stored field.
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
        /// Every instance hashes to the same value, which keeps it consistent with Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// Matches only the exact type HeapStatsDesc. The seven totals are checked first and
        /// bufferStats last through TArray.Equals. A mismatch in totalUsed returns false before the
        /// array is examined.
        /// </summary>
        public override Boolean Equals(object obj)
        {
            if (obj == null)
                return false;

            if( obj.GetType() == typeof( HeapStatsDesc ) )
            {
                HeapStatsDesc heapstatsdesc_comparePartObj = (HeapStatsDesc) obj;

                if (!this.totalRequested.Equals(heapstatsdesc_comparePartObj.totalRequested)) 
                    return false;
                if (!this.totalUsed.Equals(heapstatsdesc_comparePartObj.totalUsed)) 
                    return false;
                if (!this.totalUsedHigh.Equals(heapstatsdesc_comparePartObj.totalUsedHigh)) 
                    return false;
                if (!this.totalFree.Equals(heapstatsdesc_comparePartObj.totalFree)) 
                    return false;
                if (!this.largestFree.Equals(heapstatsdesc_comparePartObj.largestFree)) 
                    return false;
                if (!this.numberPrivate.Equals(heapstatsdesc_comparePartObj.numberPrivate)) 
                    return false;
                if (!this.numberShared.Equals(heapstatsdesc_comparePartObj.numberShared)) 
                    return false;
                if (!this.bufferStats.Equals(heapstatsdesc_comparePartObj.bufferStats)) 
                    return false;
                return true;
            }

            return base.Equals(obj);
        }

        /// <summary>
        /// The object casts avoid recursion into this operator. (null, null) is true and (null, x)
        /// is false; in every other case a.Equals(b) decides.
        /// </summary>
        public static bool operator == (HeapStatsDesc a, HeapStatsDesc b)
        {
            if (((object) a == null) && ((object) b == null))
                return true;

            if ((object) a == null)
                return false;

            return a.Equals(b);
        }

        /// <summary>
        /// Negates ==, so both operators always agree.
        /// </summary>
        public static bool operator != (HeapStatsDesc a, HeapStatsDesc b)
        {
            return !(a == b);
        }
        #endregion
        
        #region Packet Send and Receive Methods
        /// <summary>
        /// The array is written after all the totals. Inserting a new total anywhere requires the
        /// same position in ParseBinaryStream, or the reader would misalign every later value.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
            
                this.totalRequested.ToBinaryStream(writer);
                this.totalUsed.ToBinaryStream(writer);
                this.totalUsedHigh.ToBinaryStream(writer);
                this.totalFree.ToBinaryStream(writer);
                this.largestFree.ToBinaryStream(writer);
                this.numberPrivate.ToBinaryStream(writer);
                this.numberShared.ToBinaryStream(writer);
                this.bufferStats.ToBinaryStream(writer);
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
            
            // Reads the seven totals in declaration order.
            Globals.UnPack(reader,out this.totalRequested);
            Globals.UnPack(reader,out this.totalUsed);
            Globals.UnPack(reader,out this.totalUsedHigh);
            Globals.UnPack(reader,out this.totalFree);
            Globals.UnPack(reader,out this.largestFree);
            Globals.UnPack(reader,out this.numberPrivate);
            Globals.UnPack(reader,out this.numberShared);
            // The array comes last; the type of its out parameter selects the UnPack overload that
            // fills it.
            Globals.UnPack(reader,out this.bufferStats);

               // Reached only after the totals and the buffer array have all been read.
               Parsed = ParsedStatus.Complete;
            }
            catch (Exception )
            {
               // The record is flagged Failed and the exception goes on to the caller. If reading
               // the array fails, the seven totals already hold the new data.
               Parsed = ParsedStatus.Failed;
                throw; 
            }
        }
       #endregion
    }

}
