/*
 * Carries one instrument status report (a measure status, a temperature and an air pressure) as an
 * event identified by event id 9 and interface id 48. The constructors and properties fill the
 * three fields, ToBinaryStream writes them in a fixed order, and ParseBinaryStream reads them back
 * in that same order, so the two methods must change together.
 */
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
    [DeviceEvent]
    public class ImStatusEvent_Event : DeviceEventFromServer<ImStatusEvent_Event>
    {
        /// <summary>
        /// Id of the event
        /// </summary>
        public const byte Id = 9;
    
        /// <summary>
        /// Set by either constructor or the property setters, overwritten by ParseBinaryStream and
        /// read by ToBinaryStream.
        /// </summary>
        private ImMeasureStatus status;
        private TS16 temperature;
        private TU16 airPressure;
    
        /// <summary>
        /// Empty constructor
        /// </summary>
        public ImStatusEvent_Event()
        {
            // Gives a fresh instance an Ok status and default-constructed values, so every field
            // holds something before ParseBinaryStream replaces them.
            this.status = ImMeasureStatus.Ok;
            this.temperature = new TS16();
            this.airPressure = new TU16();
        }
    
        /// <summary>
        /// Constructor with input params
        /// </summary>
        public ImStatusEvent_Event(ImMeasureStatus status, TS16 temperature, TU16 airPressure)
        {
            // Stores the arguments as given, with no range or null checks.
            this.status = status;
            this.temperature = temperature;
            this.airPressure = airPressure;
        }
    
        #region properties
        public ImMeasureStatus Status
        { 
            get { return this.status; }
            set { this.status = value; }
        } 
        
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
                return "ImStatusEvent"; 
            } 
        }
    
        /// <summary>
        /// Id of the interface that is implemented by this event
        /// </summary>
        public override byte Func_InterfaceId 
        { 
            get 
            { 
                // Returns the same interface id, 48, as every other request, response and event
                // type in this document.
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
                // Wire order is status, then temperature, then air pressure. The casts make the
                // two value fields serialize through DeviceValueType's ToBinaryStream.
                CalrivoSerializeRoot.WriteEnum<ImMeasureStatus>(this.status, writer); // TDSC : "ImMeasureStatus"
                ((DeviceValueType)this.temperature).ToBinaryStream(writer);
                ((DeviceValueType)this.airPressure).ToBinaryStream(writer);
            }
            catch (Exception)
            {          
                // Rethrows with the original stack trace and does no cleanup, so the writer may
                // already hold part of the output.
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
                // Reads in the same order ToBinaryStream writes. The count argument is not used.
                this.status = (ImMeasureStatus)CalrivoSerializeRoot.ReadEnum<ImMeasureStatus>(reader); // TDSC : "ImMeasureStatus"
                Globals.UnPack(reader, out this.temperature);
                Globals.UnPack(reader, out this.airPressure);
                // Marked Complete only after all three reads have succeeded.
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Any read failure marks the event Failed and rethrows. Fields read before the
                // failure keep their new values.
                this.Parsed = ParsedStatus.Failed;
                throw;
            }        
        }
        #endregion
    }
}
