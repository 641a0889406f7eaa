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
    /// Request with interface id 48 and request id 8; its payload is three TD64 values: accuracy,
    /// then horizontal angle, then vertical angle.
    /// </summary>
    [Request]
    public class TurnTo_Request : DeviceRequest<TurnTo_Request>
    {
        /// <summary>
        /// Id of the request
        /// </summary>
        public const byte Id = 8;
    
        /// <summary>
        /// Field order defines the wire order, and accuracy comes first, before the two angles.
        /// </summary>
        private TD64 accuracy;
        private TD64 hAngle;
        private TD64 vAngle;
    
        /// <summary>
        /// Empty constructor
        /// </summary>
        public TurnTo_Request()
        {
            // Default values keep serialization usable before any parse.
            this.accuracy = new TD64();
            this.hAngle = new TD64();
            this.vAngle = new TD64();
        }
    
        /// <summary>
        /// Constructor with input params
        /// </summary>
        public TurnTo_Request(TD64 accuracy, TD64 hAngle, TD64 vAngle)
        {
            // The constructor takes accuracy first, so callers must not pass the angles in that
            // position.
            this.accuracy = accuracy;
            this.hAngle = hAngle;
            this.vAngle = vAngle;
        }
    
        #region properties
        public TD64 Accuracy
        { 
            get { return this.accuracy; }
            set { this.accuracy = value; }
        } 
        
        public TD64 HAngle
        { 
            get { return this.hAngle; }
            set { this.hAngle = value; }
        } 
        
        public TD64 VAngle
        { 
            get { return this.vAngle; }
            set { this.vAngle = value; }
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
                return "TurnTo"; 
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
            // The three values are written as accuracy, then horizontal angle, then vertical
            // angle; ParseBinaryStream must read them back in the same order.
            try
            {            
                ((DeviceValueType)this.accuracy).ToBinaryStream(writer);
                ((DeviceValueType)this.hAngle).ToBinaryStream(writer);
                ((DeviceValueType)this.vAngle).ToBinaryStream(writer);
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
                // Reading follows the written order; swapping any two would silently exchange
                // values of the same type.
                Globals.UnPack(reader, out this.accuracy);
                Globals.UnPack(reader, out this.hAngle);
                Globals.UnPack(reader, out this.vAngle);
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Values already read before a failure keep their new contents.
                this.Parsed = ParsedStatus.Failed;
                throw;
            }        
        }
        #endregion
    }
}
