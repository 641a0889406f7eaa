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
    /// Request with interface id 48 and request id 6; its payload is a single State enum.
    /// </summary>
    [Request]
    public class SetTiltCompensation_Request : DeviceRequest<SetTiltCompensation_Request>
    {
        /// <summary>
        /// Id of the request
        /// </summary>
        public const byte Id = 6;
    
        private State state;
    
        /// <summary>
        /// Empty constructor
        /// </summary>
        public SetTiltCompensation_Request()
        {
            // The state starts as the zero value of State.
            this.state = 0;
        }
    
        /// <summary>
        /// Constructor with input params
        /// </summary>
        public SetTiltCompensation_Request(State state)
        {
            this.state = state;
        }
    
        #region properties
        public State State
        { 
            get { return this.state; }
            set { this.state = value; }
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
                return "SetTiltCompensation"; 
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
                // The payload is only this enum value.
                CalrivoSerializeRoot.WriteEnum<State>(this.state, writer); // TDSC : "State"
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
                // The count argument is ignored; exactly one enum is read.
                this.state = (State)CalrivoSerializeRoot.ReadEnum<State>(reader); // TDSC : "State"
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
