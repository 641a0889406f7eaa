/*
 * Records the statistics of one heap buffer as a TU32 size followed by TS32 used and free counts.
 * The values are written and read in that order as a DeviceValueType. HeapStatsDesc keeps an array
 * of these records in its bufferStats field. Equality checks the three fields in turn, and the
 * operators reduce to Equals.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Brimeto.Types.Devices;
using Brimeto.Types;


namespace Brimeto.Sally.Mx35Test
{
    /// <summary>
    /// size and the two counts have different types, so reading them back depends on each UnPack
    /// call matching its field's type.
    /// </summary>
    [DataAttribute]
    public class HeapBufferStatsDesc : DeviceValueType 
    {
        /// <summary>
        /// Type_Id returns this value for every instance.
        /// </summary>
        public const ushort TypeId = 12033; 

        #region Fields
        private TU32 size;
        private TS32 used;
        private TS32 free;
        #endregion

        #region Constructors
        /// <summary>
        /// Builds a default for each of the three fields, so no field is null on a new instance.
        /// </summary>
        public HeapBufferStatsDesc()
        {
            this.size = new TU32();
            this.used = new TS32();
            this.free = new TS32();
        }

        /// <summary>
        /// Takes the fields in wire order and stores them without checks.
        /// </summary>
        public HeapBufferStatsDesc( TU32 size, TS32 used, TS32 free )
        {
            this.size = size;
            this.used = used;
            this.free = free;
        }
        #endregion

        #region Accessor Methods
        public TU32 Size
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

        /// <summary>
        /// Reports the class constant.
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
        /// The same value for every object, so equal objects hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// Only an exact HeapBufferStatsDesc is compared field by field; size is checked first,
        /// then used, then free. Two records that differ only in free return false at the third
        /// check.
        /// </summary>
        public override Boolean Equals(object obj)
        {
            if (obj == null)
                return false;

            if( obj.GetType() == typeof( HeapBufferStatsDesc ) )
            {
                HeapBufferStatsDesc heapbufferstatsdesc_comparePartObj = (HeapBufferStatsDesc) obj;

                if (!this.size.Equals(heapbufferstatsdesc_comparePartObj.size)) 
                    return false;
                if (!this.used.Equals(heapbufferstatsdesc_comparePartObj.used)) 
                    return false;
                if (!this.free.Equals(heapbufferstatsdesc_comparePartObj.free)) 
                    return false;
                return true;
            }

            return base.Equals(obj);
        }

        /// <summary>
        /// Nulls are handled by reference: two nulls are equal, and one null is not.
        /// </summary>
        public static bool operator == (HeapBufferStatsDesc a, HeapBufferStatsDesc b)
        {
            if (((object) a == null) && ((object) b == null))
                return true;

            if ((object) a == null)
                return false;

            return a.Equals(b);
        }

        public static bool operator != (HeapBufferStatsDesc a, HeapBufferStatsDesc b)
        {
            return !(a == b);
        }
        #endregion
        
        #region Packet Send and Receive Methods
        /// <summary>
        /// Writes size before used and free; ParseBinaryStream expects the same sequence.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
            
                this.size.ToBinaryStream(writer);
                this.used.ToBinaryStream(writer);
                this.free.ToBinaryStream(writer);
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
            
            // Each out parameter receives the next value in the stream, in the order
            // ToBinaryStream produced it.
            Globals.UnPack(reader,out this.size);
            Globals.UnPack(reader,out this.used);
            Globals.UnPack(reader,out this.free);

               // Marks a full read of all three fields.
               Parsed = ParsedStatus.Complete;
            }
            catch (Exception )
            {
               // Set before the rethrow; fields read before the failing call keep their new
               // values.
               Parsed = ParsedStatus.Failed;
                throw; 
            }
        }
       #endregion
    }

}
