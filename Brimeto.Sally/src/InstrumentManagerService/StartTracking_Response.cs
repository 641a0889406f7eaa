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
    /// Reply to StartTracking_Request, paired with it by the same id 3; it has no payload.
    /// </summary>
    [Response]
    public class StartTracking_Response : DeviceResponse<StartTracking_Response>
    {
        /// <summary>
        /// Id of the request
        /// </summary>
        public const byte Id = 3;
    
    
        /// <summary>
        /// Empty constructor
        /// </summary>
        public StartTracking_Response()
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
                // This name matches the name of the request.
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
                // Nothing is written, so the reply body is empty.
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
