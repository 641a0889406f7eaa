/*
 * Carries one statistics record of three TS32 counters (size, count, line) and a TStringA named
 * file, written to and read from a binary stream as a DeviceValueType. Both directions use the
 * order size, count, line, file, so the string always comes last on the wire. DmaAllocStatsDesc
 * keeps a list of these records in its bufferStats array. Equality covers all four fields, and the
 * operators delegate to Equals.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Brimeto.Types.Devices;
using Brimeto.Types;


namespace Brimeto.Sally.Mx35Test
{
    /// <summary>
    /// The counters are stored as received, with no check on sign or range.
    /// </summary>
    [DataAttribute]
    public class DmaAllocBufferStats : DeviceValueType 
    {
        /// <summary>
        /// Returned by Type_Id; differs from the constants of the other record classes here.
        /// </summary>
        public const ushort TypeId = 12040; 

        #region Fields
        private TS32 size;
        private TS32 count;
        private TS32 line;
        private TStringA file;
        #endregion

        #region Constructors
        /// <summary>
        /// Creates every field, including an empty TStringA, so a default instance can be compared
        /// or written without null fields.
        /// </summary>
        public DmaAllocBufferStats()
        {
            this.size = new TS32();
            this.count = new TS32();
            this.line = new TS32();
            this.file = new TStringA();
        }

        /// <summary>
        /// Keeps the given objects as they are, with no validation.
        /// </summary>
        public DmaAllocBufferStats( TS32 size, TS32 count, TS32 line, TStringA file )
        {
            this.size = size;
            this.count = count;
            this.line = line;
            this.file = file;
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

        public TS32 Count
        {
            get    
            {
                return this.count; 
            }
            set    
            {
                this.count = value; 
            }
        }

        public TS32 Line
        {
            get    
            {
                return this.line; 
            }
            set    
            {
                this.line = value; 
            }
        }

        public TStringA File
        {
            get    
            {
                return this.file; 
            }
            set    
            {
                this.file = value; 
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
        /// Constant for all instances, which keeps it consistent with Equals whatever the field
        /// values are.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// Matches only the exact DmaAllocBufferStats type. The file string is compared last
        /// through TStringA's own Equals, so two records with equal counters are still unequal if
        /// their strings differ.
        /// </summary>
        public override Boolean Equals(object obj)
        {
            if (obj == null)
                return false;

            if( obj.GetType() == typeof( DmaAllocBufferStats ) )
            {
                DmaAllocBufferStats dmaallocbufferstats_comparePartObj = (DmaAllocBufferStats) obj;

                if (!this.size.Equals(dmaallocbufferstats_comparePartObj.size)) 
                    return false;
                if (!this.count.Equals(dmaallocbufferstats_comparePartObj.count)) 
                    return false;
                if (!this.line.Equals(dmaallocbufferstats_comparePartObj.line)) 
                    return false;
                if (!this.file.Equals(dmaallocbufferstats_comparePartObj.file)) 
                    return false;
                return true;
            }

            return base.Equals(obj);
        }

        /// <summary>
        /// A null left side is equal only to a null right side; otherwise the result is
        /// a.Equals(b), which is false for a null b.
        /// </summary>
        public static bool operator == (DmaAllocBufferStats a, DmaAllocBufferStats b)
        {
            if (((object) a == null) && ((object) b == null))
                return true;

            if ((object) a == null)
                return false;

            return a.Equals(b);
        }

        public static bool operator != (DmaAllocBufferStats a, DmaAllocBufferStats b)
        {
            return !(a == b);
        }
        #endregion
        
        #region Packet Send and Receive Methods
        /// <summary>
        /// Write order must stay aligned with ParseBinaryStream, because the reader has no field
        /// tags to tell the values apart.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
            
                this.size.ToBinaryStream(writer);
                this.count.ToBinaryStream(writer);
                this.line.ToBinaryStream(writer);
                this.file.ToBinaryStream(writer);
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
            
            // Reads the three counters and then the string, in the same order ToBinaryStream
            // writes them.
            Globals.UnPack(reader,out this.size);
            Globals.UnPack(reader,out this.count);
            Globals.UnPack(reader,out this.line);
            Globals.UnPack(reader,out this.file);

               // Reached only after all four fields have been read.
               Parsed = ParsedStatus.Complete;
            }
            catch (Exception )
            {
               // Records the failure before rethrowing; fields read before the error keep their
               // new values.
               Parsed = ParsedStatus.Failed;
                throw; 
            }
        }
       #endregion
    }

}
