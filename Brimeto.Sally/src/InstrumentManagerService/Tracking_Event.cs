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
    /// Event with interface id 48 and event id 1, carrying one TrackingData record.
    /// </summary>
    [DeviceEvent]
    public class Tracking_Event : DeviceEventFromServer<Tracking_Event>
    {
        /// <summary>
        /// Id of the event
        /// </summary>
        public const byte Id = 1;
    
        private TrackingData data;
    
        /// <summary>
        /// Empty constructor
        /// </summary>
        public Tracking_Event()
        {
            // The default instance keeps ToBinaryStream usable before any parse.
            this.data = new TrackingData();
        }
    
        /// <summary>
        /// Constructor with input params
        /// </summary>
        public Tracking_Event(TrackingData data)
        {
            // The instance passed in is stored as given, without being copied.
            this.data = data;
        }
    
        #region properties
        public TrackingData Data
        { 
            get { return this.data; }
            set { this.data = value; }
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
                return "Tracking"; 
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
                // The payload is only the TrackingData bytes, in the layout that ParseBinaryStream
                // reads back.
                this.data.ToBinaryStream(writer);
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
                Globals.UnPack(reader, out this.data);
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // ERROR is recorded before the rethrow, so a caller can inspect Parsed after
                // catching.
                this.Parsed = ParsedStatus.Failed;
                throw;
            }        
        }
        #endregion
    }
}
