#pragma warning disable 0618
#pragma warning disable 1591
#pragma warning disable 1573
#pragma warning disable 0108

using System;
using System.IO;
using System.Linq;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Sally.InstrumentManager;

namespace Brimeto.Sally.InstrumentManagerService
{
    /// <summary>
    /// Event with interface id 48 and event id 8, carrying one TiltOffset record.
    /// </summary>
    [DeviceEvent]
    public class TiltCalibrationComplete_Event : DeviceEventFromServer<TiltCalibrationComplete_Event>
    {
        /// <summary>
        /// Id of the event
        /// </summary>
        public const byte Id = 8;
    
        private TiltOffset offset;
    
        /// <summary>
        /// Empty constructor
        /// </summary>
        public TiltCalibrationComplete_Event()
        {
            // The default instance keeps ToBinaryStream usable before any parse.
            this.offset = new TiltOffset();
        }
    
        /// <summary>
        /// Constructor with input params
        /// </summary>
        public TiltCalibrationComplete_Event(TiltOffset offset)
        {
            // The instance passed in is stored as given, without being copied.
            this.offset = offset;
        }
    
        #region properties
        public TiltOffset Offset
        { 
            get { return this.offset; }
            set { this.offset = value; }
        } 
        
        #endregion
    
        #region required functions
        /// <summary>
        /// Id of the event
        /// </summary>
        public override byte Func_Id 
        { 
            get 
            { 
                return Id; 
            } 
        }
    
        /// <summary>
        /// Property to check whether this event is internal or external
        /// </summary>
        [DefaultValue(false)]
        public override bool IsInternal 
        { 
            get 
            { 
                return false; 
            } 
        }
    
        /// <summary>
        /// Name of the event
        /// </summary>
        public override string Func_Name 
        { 
            get 
            { 
                return "TiltCalibrationComplete"; 
            } 
        }
    
        /// <summary>
        /// Id of the interface that is implemented by this event
        /// </summary>
        public override byte Func_InterfaceId 
        { 
            get 
            { 
                return (byte)48; 
            } 
        }
    
        /// <summary>
        /// Serialize event values to BinaryWriter
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {            
                // The payload is only the TiltOffset bytes.
                this.offset.ToBinaryStream(writer);
            }
            catch (Exception)
            {          
                throw;
            }
        }
    
        /// <summary>
        /// Parse event values from BinaryReader stream
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {        
            try
            {
                // The count argument is ignored here.
                Globals.UnPack(reader, out this.offset);
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // ERROR is set and the exception is then rethrown.
                this.Parsed = ParsedStatus.Failed;
                throw;
            }        
        }
        #endregion
    }
}
