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
    /// Request with interface id 48 and request id 3; it has the same id as StartTracking_Response,
    /// which pairs the two.
    /// </summary>
    [Request]
    public class StartTracking_Request : DeviceRequest<StartTracking_Request>
    {
        /// <summary>
        /// Id of the request
        /// </summary>
        public const byte Id = 3;
    
        private TrackingRate outputRate;
        private TrackingMode mode;
    
        /// <summary>
        /// Empty constructor
        /// </summary>
        public StartTracking_Request()
        {
            // The rate starts as the zero value of TrackingRate, whatever that member is.
            this.outputRate = 0;
            // The mode starts as TrackingMode.IdleAngles.
            this.mode = TrackingMode.IdleAngles;
        }
    
        /// <summary>
        /// Constructor with input params
        /// </summary>
        public StartTracking_Request(TrackingRate outputRate, TrackingMode mode)
        {
            this.outputRate = outputRate;
            this.mode = mode;
        }
    
        #region properties
        public TrackingRate OutputRate
        { 
            get { return this.outputRate; }
            set { this.outputRate = value; }
        } 
        
        public TrackingMode Mode
        { 
            get { return this.mode; }
            set { this.mode = value; }
        } 
        
        #endregion
    
        #region required functions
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
        /// Id of the request
        /// </summary>
        public override byte Func_Id 
        { 
            get 
            { 
                return Id; 
            } 
        }
    
        /// <summary>
        /// Name of the request
        /// </summary>
        public override string Func_Name 
        { 
            get 
            { 
                return "StartTracking"; 
            } 
        }
    
        /// <summary>
        /// Id of the interface that is implemented by this request
        /// </summary>
        public override byte Func_InterfaceId 
        { 
            get 
            { 
                return (byte)48; 
            } 
        }
    
        /// <summary>
        /// Default application level timeout value for this request
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            get
            {
                // A default timeout of 0 is returned; how 0 is handled is decided by the caller.
                return 0;
            }
        }
    
        /// <summary>
        /// Serialize request values to BinaryWriter
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {            
                // The rate is written before the mode; the parse must read them in the same order.
                CalrivoSerializeRoot.WriteEnum<TrackingRate>(this.outputRate, writer); // TDSC : "TrackingRate"
                CalrivoSerializeRoot.WriteEnum<TrackingMode>(this.mode, writer); // TDSC : "TrackingMode"
            }
            catch (Exception)
            {          
                throw;
            }
        }
    
        /// <summary>
        /// Parse request values from BinaryReader stream
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {        
            try
            {
                // The rate is read first and the mode second, mirroring ToBinaryStream.
                this.outputRate = (TrackingRate)CalrivoSerializeRoot.ReadEnum<TrackingRate>(reader); // TDSC : "TrackingRate"
                this.mode = (TrackingMode)CalrivoSerializeRoot.ReadEnum<TrackingMode>(reader); // TDSC : "TrackingMode"
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // If the mode read fails, the rate has already been overwritten.
                this.Parsed = ParsedStatus.Failed;
                throw;
            }        
        }
        #endregion
    }
}
