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
    /// Request with interface id 48 and request id 1; its payload is a MeasureMode enum followed by
    /// a StdDev record.
    /// </summary>
    [Request]
    public class Measure_Request : DeviceRequest<Measure_Request>
    {
        /// <summary>
        /// Id of the request
        /// </summary>
        public const byte Id = 1;
    
        private MeasureMode mode;
        private StdDev stdDev;
    
        /// <summary>
        /// Empty constructor
        /// </summary>
        public Measure_Request()
        {
            // The mode starts as the zero value of MeasureMode.
            this.mode = 0;
            // The default StdDev keeps serialization usable before any parse.
            this.stdDev = new StdDev();
        }
    
        /// <summary>
        /// Constructor with input params
        /// </summary>
        public Measure_Request(MeasureMode mode, StdDev stdDev)
        {
            this.mode = mode;
            // The StdDev passed in is stored as given, without being copied.
            this.stdDev = stdDev;
        }
    
        #region properties
        public MeasureMode Mode
        { 
            get { return this.mode; }
            set { this.mode = value; }
        } 
        
        public StdDev StdDev
        { 
            get { return this.stdDev; }
            set { this.stdDev = value; }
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
                return "Measure"; 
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
                // The mode enum is written first, then the StdDev; the parse must use the same
                // order.
                CalrivoSerializeRoot.WriteEnum<MeasureMode>(this.mode, writer); // TDSC : "MeasureMode"
                this.stdDev.ToBinaryStream(writer);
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
                // The enum is read before the StdDev, mirroring ToBinaryStream.
                this.mode = (MeasureMode)CalrivoSerializeRoot.ReadEnum<MeasureMode>(reader); // TDSC : "MeasureMode"
                Globals.UnPack(reader, out this.stdDev);
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // If the StdDev read fails, the mode has already been overwritten.
                this.Parsed = ParsedStatus.Failed;
                throw;
            }        
        }
        #endregion
    }
}
