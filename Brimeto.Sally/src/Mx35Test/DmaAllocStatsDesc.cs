/*
 * Groups DMA allocation statistics into two arrays: per-size records of DmaAllocSizeStats and
 * per-buffer records of DmaAllocBufferStats. Serialization writes the whole sizeStats array before
 * bufferStats and parsing reads them back in that order, with each element handled by its own
 * class's methods. The public properties present both arrays as plain C# arrays by casting to and
 * from TArray.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Brimeto.Types.Devices;
using Brimeto.Types;


namespace Brimeto.Sally.Mx35Test
{
    /// <summary>
    /// Both arrays start empty in the default constructor and have no fixed length.
    /// </summary>
    [DataAttribute]
    public class DmaAllocStatsDesc : DeviceValueType 
    {
        /// <summary>
        /// Returned by Type_Id to identify this record type.
        /// </summary>
        public const ushort TypeId = 12041; 

        #region Fields
        private TArray<DmaAllocSizeStats> sizeStats;
        private TArray<DmaAllocBufferStats> bufferStats; 
        #endregion

        #region Constructors
        /// <summary>
        /// Starts with two empty TArray instances, so Equals and ToBinaryStream have objects to
        /// work on before any data arrives.
        /// </summary>
        public DmaAllocStatsDesc()
        {
            this.sizeStats = new TArray<DmaAllocSizeStats>();
            this.bufferStats = new TArray<DmaAllocBufferStats>();
        }

        /// <summary>
        /// Stores the given arrays directly, without validation.
        /// </summary>
        public DmaAllocStatsDesc( TArray<DmaAllocSizeStats> sizeStats, TArray<DmaAllocBufferStats> bufferStats )
        {
            this.sizeStats = sizeStats;
            this.bufferStats = bufferStats;
        }
        #endregion

        #region Accessor Methods
        /// <summary>
        /// The getter and setter rely on TArray's explicit conversions to and from
        /// DmaAllocSizeStats[].
        /// </summary>
        public DmaAllocSizeStats[] SizeStats
        {
            get    
            {
                return (DmaAllocSizeStats[]) this.sizeStats; 
            }
            set    
            {
                this.sizeStats = (TArray<DmaAllocSizeStats>) value; 
            }
        }

        /// <summary>
        /// Same conversion pattern as SizeStats, for the buffer records.
        /// </summary>
        public DmaAllocBufferStats[] BufferStats
        {
            get    
            {
                return (DmaAllocBufferStats[]) this.bufferStats; 
            }
            set    
            {
                this.bufferStats = (TArray<DmaAllocBufferStats>) value; 
            }
        }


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
        /// Constant hash shared by all instances.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// Compares the two arrays with TArray's own Equals, sizeStats first; any difference there
        /// returns false without checking bufferStats.
        /// </summary>
        public override Boolean Equals(object obj)
        {
            if (obj == null)
                return false;

            if( obj.GetType() == typeof( DmaAllocStatsDesc ) )
            {
                DmaAllocStatsDesc dmaallocstatsdesc_comparePartObj = (DmaAllocStatsDesc) obj;

                if (!this.sizeStats.Equals(dmaallocstatsdesc_comparePartObj.sizeStats)) 
                    return false;
                if (!this.bufferStats.Equals(dmaallocstatsdesc_comparePartObj.bufferStats)) 
                    return false;
                return true;
            }

            return base.Equals(obj);
        }

        /// <summary>
        /// Both null gives true, a null a alone gives false, and otherwise the result comes from
        /// a.Equals(b).
        /// </summary>
        public static bool operator == (DmaAllocStatsDesc a, DmaAllocStatsDesc b)
        {
            if (((object) a == null) && ((object) b == null))
                return true;

            if ((object) a == null)
                return false;

            return a.Equals(b);
        }

        public static bool operator != (DmaAllocStatsDesc a, DmaAllocStatsDesc b)
        {
            return !(a == b);
        }
        #endregion
        
        #region Packet Send and Receive Methods
        /// <summary>
        /// sizeStats must precede bufferStats because ParseBinaryStream reads them in that order.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
            
                this.sizeStats.ToBinaryStream(writer);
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
            
            // The out parameter's type selects which UnPack overload fills each array.
            Globals.UnPack(reader,out this.sizeStats);
            Globals.UnPack(reader,out this.bufferStats);

               // Set only after both arrays have been read.
               Parsed = ParsedStatus.Complete;
            }
            catch (Exception )
            {
               // If the second array fails, sizeStats already holds the newly read data when the
               // status turns Failed.
               Parsed = ParsedStatus.Failed;
                throw; 
            }
        }
       #endregion
    }

}
