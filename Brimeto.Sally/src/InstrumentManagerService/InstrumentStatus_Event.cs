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
    /// Event with interface id 48 and event id 6, carrying a signed 16-bit temperature and an
    /// unsigned 16-bit air pressure.
    /// </summary>
    [DeviceEvent]
    public class InstrumentStatus_Event : DeviceEventFromServer<InstrumentStatus_Event>
    {
        /// <summary>
        /// Id of the event
        /// </summary>
        public const byte Id = 6;
    
        /// <summary>
        /// Field order defines the wire order: temperature comes first, then air pressure.
        /// </summary>
        private TS16 temperature;
        private TU16 airPressure;
    
        /// <summary>
        /// Empty constructor
        /// </summary>
        public InstrumentStatus_Event()
        {
            // Default values keep serialization usable before any parse.
            this.temperature = new TS16();
            this.airPressure = new TU16();
        }
    
        /// <summary>
        /// Constructor with input params
        /// </summary>
        public InstrumentStatus_Event(TS16 temperature, TU16 airPressure)
        {
            this.temperature = temperature;
            this.airPressure = airPressure;
        }
    
        #region properties
        public TS16 Temperature
        { 
            get { return this.temperature; }
            set { this.temperature = value; }
        } 
        
        public TU16 AirPressure
        { 
            get { return this.airPressure; }
            set { this.airPressure = value; }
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
                return "InstrumentStatus"; 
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
            // The cast selects DeviceValueType serialization; the write order must match the
            // UnPack order in ParseBinaryStream.
            try
            {            
                ((DeviceValueType)this.temperature).ToBinaryStream(writer);
                ((DeviceValueType)this.airPressure).ToBinaryStream(writer);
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
                // Temperature is read before air pressure; swapping the two would misread both
                // values.
                Globals.UnPack(reader, out this.temperature);
                Globals.UnPack(reader, out this.airPressure);
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Fields already unpacked before a failure keep their new values.
                this.Parsed = ParsedStatus.Failed;
                throw;
            }        
        }
        #endregion
    }
}
