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
    /// Request with interface id 48 and request id 4; it has no payload.
    /// </summary>
    [Request]
    public class StopTracking_Request : DeviceRequest<StopTracking_Request>
    {
        /// <summary>
        /// Id of the request
        /// </summary>
        public const byte Id = 4;
    
    
        /// <summary>
        /// Empty constructor
        /// </summary>
        public StopTracking_Request()
        {
        }
    
        #region properties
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
                // This id is shared with StopTracking_Response to pair the two.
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
                return "StopTracking"; 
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
                // A default timeout of 0 is returned.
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
            }
            catch (Exception)
            {          
                // Nothing is written, so the request body is empty.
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
                // No bytes are consumed, so Parsed is always OK.
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }        
        }
        #endregion
    }
}
