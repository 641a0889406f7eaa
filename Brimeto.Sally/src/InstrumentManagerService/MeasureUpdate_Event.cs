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
    /// Event with interface id 48 and event id 3; it has the same payload layout as
    /// MeasureComplete_Event and differs only in id and name.
    /// </summary>
    [DeviceEvent]
    public class MeasureUpdate_Event : DeviceEventFromServer<MeasureUpdate_Event>
    {
        /// <summary>
        /// Id of the event
        /// </summary>
        public const byte Id = 3;
    
        private MeasureData measureData;
    
        /// <summary>
        /// Empty constructor
        /// </summary>
        public MeasureUpdate_Event()
        {
            // The default instance keeps ToBinaryStream usable before any parse.
            this.measureData = new MeasureData();
        }
    
        /// <summary>
        /// Constructor with input params
        /// </summary>
        public MeasureUpdate_Event(MeasureData measureData)
        {
            // The instance passed in is stored as given, without being copied.
            this.measureData = measureData;
        }
    
        #region properties
        public MeasureData MeasureData
        { 
            get { return this.measureData; }
            set { this.measureData = value; }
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
                return "MeasureUpdate"; 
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
                // The payload is only the MeasureData bytes.
                this.measureData.ToBinaryStream(writer);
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
                // The count argument is ignored; the read length comes from the MeasureData
                // layout.
                Globals.UnPack(reader, out this.measureData);
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // ERROR is set first and the exception is then passed on.
                this.Parsed = ParsedStatus.Failed;
                throw;
            }        
        }
        #endregion
    }
}
