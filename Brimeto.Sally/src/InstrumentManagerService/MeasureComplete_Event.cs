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
    /// Event reported by the instrument with interface id 48 and event id 2, carrying one
    /// MeasureData record.
    /// </summary>
    [DeviceEvent]
    public class MeasureComplete_Event : DeviceEventFromServer<MeasureComplete_Event>
    {
        /// <summary>
        /// Id of the event
        /// </summary>
        public const byte Id = 2;
    
        private MeasureData measureData;
    
        /// <summary>
        /// Empty constructor
        /// </summary>
        public MeasureComplete_Event()
        {
            // The empty constructor fills the field so that serializing before any parse has an
            // object to write.
            this.measureData = new MeasureData();
        }
    
        /// <summary>
        /// Constructor with input params
        /// </summary>
        public MeasureComplete_Event(MeasureData measureData)
        {
            // The instance passed in is stored as given, so later changes to it show up in this
            // event.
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
                // The id and the interface id together select this class when an incoming event is
                // dispatched, so this value must stay distinct from the other events under
                // interface 48.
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
                return "MeasureComplete"; 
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
                // The payload is only the MeasureData bytes; no length or id is written here.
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
                // The count argument is not used; UnPack decides how many bytes to consume.
                Globals.UnPack(reader, out this.measureData);
                // Parsed is marked OK only once the read has finished without throwing.
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // On failure the status becomes ERROR and the exception still reaches the caller.
                this.Parsed = ParsedStatus.Failed;
                throw;
            }        
        }
        #endregion
    }
}
