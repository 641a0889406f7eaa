/*
 * Describes one process for debugging as four TU32 values (pid, prio, inQueue, owned) followed by
 * a TStringA named info. The class writes these to a binary stream and reads them back as a
 * DeviceValueType, in that order in both directions. Equals compares the five fields in sequence,
 * and == and != build on it after handling null.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Brimeto.Types.Devices;
using Brimeto.Types;


namespace Brimeto.Sally.Mx35Test
{
    /// <summary>
    /// The numeric fields are kept exactly as received; nothing here interprets or bounds them.
    /// </summary>
    [DataAttribute]
    public class ProcessDebugInformation : DeviceValueType 
    {
        /// <summary>
        /// Type_Id returns this constant; the other record classes here each use a different one.
        /// </summary>
        public const ushort TypeId = 12806; 

        #region Fields
        private TU32 pid;
        private TU32 prio;
        private TU32 inQueue;
        private TU32 owned;
        private TStringA info;
        #endregion

        #region Constructors
        /// <summary>
        /// Sets up each field, including an empty info string, so a new instance has no null
        /// fields.
        /// </summary>
        public ProcessDebugInformation()
        {
            this.pid = new TU32();
            this.prio = new TU32();
            this.inQueue = new TU32();
            this.owned = new TU32();
            this.info = new TStringA();
        }

        /// <summary>
        /// Stores the arguments directly, in the same order they appear on the wire.
        /// </summary>
        public ProcessDebugInformation( TU32 pid, TU32 prio, TU32 inQueue, TU32 owned, TStringA info )
        {
            this.pid = pid;
            this.prio = prio;
            this.inQueue = inQueue;
            this.owned = owned;
            this.info = info;
        }
        #endregion

        #region Accessor Methods
        public TU32 Pid
        {
            get    
            {
                return this.pid; 
            }
            set    
            {
                this.pid = value; 
            }
        }

        public TU32 Prio
        {
            get    
            {
                return this.prio; 
            }
            set    
            {
                this.prio = value; 
            }
        }

        public TU32 InQueue
        {
            get    
            {
                return this.inQueue; 
            }
            set    
            {
                this.inQueue = value; 
            }
        }

        public TU32 Owned
        {
            get    
            {
                return this.owned; 
            }
            set    
            {
                this.owned = value; 
            }
        }

        /// <summary>
        /// The only non-numeric field; it is written and read after the four counters.
        /// </summary>
        public TStringA Info
        {
            get    
            {
                return this.info; 
            }
            set    
            {
                this.info = value; 
            }
        }

        /// <summary>
        /// A class-wide constant, the same for every instance.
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
        /// Returns one hash for all instances, so it never contradicts Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// Applies only to the exact type ProcessDebugInformation. pid is tested first and info
        /// last, so two entries with the same numbers but different info strings compare unequal.
        /// </summary>
        public override Boolean Equals(object obj)
        {
            if (obj == null)
                return false;

            if( obj.GetType() == typeof( ProcessDebugInformation ) )
            {
                ProcessDebugInformation processdebuginformation_comparePartObj = (ProcessDebugInformation) obj;

                if (!this.pid.Equals(processdebuginformation_comparePartObj.pid)) 
                    return false;
                if (!this.prio.Equals(processdebuginformation_comparePartObj.prio)) 
                    return false;
                if (!this.inQueue.Equals(processdebuginformation_comparePartObj.inQueue)) 
                    return false;
                if (!this.owned.Equals(processdebuginformation_comparePartObj.owned)) 
                    return false;
                if (!this.info.Equals(processdebuginformation_comparePartObj.info)) 
                    return false;
                return true;
            }

            return base.Equals(obj);
        }

        /// <summary>
        /// A null left operand is equal only to a null right operand; otherwise the result is
        /// a.Equals(b), which returns false for a null b.
        /// </summary>
        public static bool operator == (ProcessDebugInformation a, ProcessDebugInformation b)
        {
            if (((object) a == null) && ((object) b == null))
                return true;

            if ((object) a == null)
                return false;

            return a.Equals(b);
        }

        public static bool operator != (ProcessDebugInformation a, ProcessDebugInformation b)
        {
            return !(a == b);
        }
        #endregion
        
        #region Packet Send and Receive Methods
        /// <summary>
        /// Numbers come before the string; ParseBinaryStream relies on this order.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
            
                this.pid.ToBinaryStream(writer);
                this.prio.ToBinaryStream(writer);
                this.inQueue.ToBinaryStream(writer);
                this.owned.ToBinaryStream(writer);
                this.info.ToBinaryStream(writer);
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
            
            // Each UnPack call consumes the next value and assigns it to the matching field, in
            // the order written above.
            Globals.UnPack(reader,out this.pid);
            Globals.UnPack(reader,out this.prio);
            Globals.UnPack(reader,out this.inQueue);
            Globals.UnPack(reader,out this.owned);
            Globals.UnPack(reader,out this.info);

               // Set once all five fields have been read.
               Parsed = ParsedStatus.Complete;
            }
            catch (Exception )
            {
               // Marks the failure before rethrowing. If reading info fails, the four numbers
               // already hold the new values.
               Parsed = ParsedStatus.Failed;
                throw; 
            }
        }
       #endregion
    }

}
