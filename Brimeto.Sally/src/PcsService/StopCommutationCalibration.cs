/*
 * Defines the message pair for function 12 on interface 36. The request carries a single
 * ServoAxis, which ToBinaryStream writes with WriteEnum and ParseBinaryStream reads with ReadEnum.
 * The parsed result is cast back to ServoAxis and stored in the same field that the Axis property
 * exposes. The response has no payload, so its writer emits nothing and its parser only records
 * success. Request and response report the same function id, name and interface id, and both
 * parsers set Parsed to Failed and rethrow when a read throws.
 */
using System;
using Brimeto.Types;
using Brimeto.Types.Devices;
using System.IO;
using System.ComponentModel;

namespace Brimeto.Sally.PcsService
{
    /// <summary>
    /// Request for function 12 on interface 36. Its payload layout is the same as function 11, a
    /// single servo axis.
    /// </summary>
    [Request]
    public class StopCommutationCalibration_Request : DeviceRequest<StopCommutationCalibration_Request>
    {
        /// <summary>
        /// Kept equal to the 12 returned by Func_Id. Changing one without the other would give the
        /// class two different ids.
        /// </summary>
        public const byte Id = 12;
        
        /// <summary>
        /// The axis defaults to ServoAxis.None, and that value is sent unless the caller replaces
        /// it.
        /// </summary>
        public StopCommutationCalibration_Request()
        {
			axis = Brimeto.Sally.Pcs.ServoAxis.None;

        }
        
        /// <summary>
        /// Stores the axis without checks, so None is accepted and sent as is.
        /// </summary>
        public StopCommutationCalibration_Request(Brimeto.Sally.Pcs.ServoAxis axis)
        {
        	this.axis = axis;
        }

        /// <summary>
        /// Axis, ToBinaryStream and ParseBinaryStream share this field, so a successful parse
        /// replaces whatever value the caller set.
        /// </summary>
        private Brimeto.Sally.Pcs.ServoAxis axis;
        
        public Brimeto.Sally.Pcs.ServoAxis Axis
        {
           get {return axis;}
           set {axis = value;}
        }
        		
        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }	

        public override byte Func_Id
        {
            get
            {
                return 12;
            }
        }
        
        public override string Func_Name
        {
            get	
            {
                return "StopCommutationCalibration";
            }
        }
        
        public override byte Func_InterfaceId
        {
            get
            {
                return 36;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                // Returns 0, the same value as the response and every other function on interface
                // 36 here.
                return 0;
            }
        }

    	public override void ToBinaryStream(System.IO.BinaryWriter writer) 
    	{
            try
            {
                // The encoding must match the ReadEnum call in ParseBinaryStream.
                CalrivoSerializeRoot.WriteEnum<Brimeto.Sally.Pcs.ServoAxis>(axis, writer);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads the axis only, and count is ignored. A failure sets ParsedError and rethrows.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                // If ReadEnum throws, the assignment is skipped and axis keeps its previous value.
                axis = (Brimeto.Sally.Pcs.ServoAxis)CalrivoSerializeRoot.ReadEnum<Brimeto.Sally.Pcs.ServoAxis>(reader);
                // Set only after the axis is stored, so Complete implies the one field was read.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception ex)
            {
                // Failed is recorded on the object before the exception propagates to whoever
                // called ParseBinaryStream.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Response to function 12, with an empty payload.
    /// </summary>
    [Response]
    public class StopCommutationCalibration_Response : DeviceResponse<StopCommutationCalibration_Response>
    {
        public const byte Id = 12;
        
        /// <summary>
        /// Nothing needs initializing, because the response has no fields.
        /// </summary>
        public StopCommutationCalibration_Response()
        {
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }	

        public override byte Func_Id
        {
            get
            {
                return 12;
            }
        }
        
        public override string Func_Name
        {
            get	
            {
                return "StopCommutationCalibration";
            }
        }
        
        public override byte Func_InterfaceId
        {
            get
            {
                return 36;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                return 0;
            }
        }

    	public override void ToBinaryStream(System.IO.BinaryWriter writer) 
    	{
            // The try body is empty, so the response adds no bytes to writer.
            try
            {
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                // Parsing succeeds without touching reader or count, so any bytes present are left
                // unread.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception ex)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
