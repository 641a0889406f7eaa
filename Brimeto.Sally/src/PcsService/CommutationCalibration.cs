/*
 * Defines the message pair for function 11 on interface 36. The request carries only a ServoAxis,
 * and the response carries nothing. The request writes its axis with
 * CalrivoSerializeRoot.WriteEnum and reads it back with ReadEnum, casting the result to ServoAxis,
 * so that one value is the whole payload in both directions. Request and response report the same
 * id, name and interface, which keeps them paired. Parsing sets Parsed to Complete once reading
 * finishes and to Failed before passing any exception on.
 */
using System;
using Brimeto.Types;
using Brimeto.Types.Devices;
using System.IO;
using System.ComponentModel;

namespace Brimeto.Sally.PcsService
{
    /// <summary>
    /// Request for function 11 on interface 36. The only payload is the servo axis.
    /// </summary>
    [Request]
    public class CommutationCalibration_Request : DeviceRequest<CommutationCalibration_Request>
    {
        /// <summary>
        /// Must equal the 11 returned by Func_Id in both classes.
        /// </summary>
        public const byte Id = 11;
        
        /// <summary>
        /// The axis defaults to ServoAxis.None, and that value is written as is if the caller does
        /// not set one.
        /// </summary>
        public CommutationCalibration_Request()
        {
			axis = Brimeto.Sally.Pcs.ServoAxis.None;

        }
        
        /// <summary>
        /// The axis is not checked, so any ServoAxis value, including None, is stored and later
        /// sent.
        /// </summary>
        public CommutationCalibration_Request(Brimeto.Sally.Pcs.ServoAxis axis)
        {
        	this.axis = axis;
        }

        /// <summary>
        /// ToBinaryStream writes this field and ParseBinaryStream overwrites it. The Axis property
        /// reads and sets it with no validation.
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
                return 11;
            }
        }
        
        public override string Func_Name
        {
            get	
            {
                return "CommutationCalibration";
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
                // Returns 0, the same as the response.
                return 0;
            }
        }

    	public override void ToBinaryStream(System.IO.BinaryWriter writer) 
    	{
            try
            {
                // Written with WriteEnum so the encoding matches ReadEnum.
                CalrivoSerializeRoot.WriteEnum<Brimeto.Sally.Pcs.ServoAxis>(axis, writer);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads only the axis and ignores count. A failure sets ParsedError and rethrows.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                // The axis is the only value read, so the reader is left just past it. If ReadEnum
                // throws, the assignment does not happen and axis keeps its earlier value.
                axis = (Brimeto.Sally.Pcs.ServoAxis)CalrivoSerializeRoot.ReadEnum<Brimeto.Sally.Pcs.ServoAxis>(reader);
                // Reached only after the axis is stored, so Complete means the single field was
                // read.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception ex)
            {
                // The failure is recorded on this object before the exception goes to the caller.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Response to function 11. It has no payload.
    /// </summary>
    [Response]
    public class CommutationCalibration_Response : DeviceResponse<CommutationCalibration_Response>
    {
        /// <summary>
        /// Shares the request's id, which is how the two are matched for function 11.
        /// </summary>
        public const byte Id = 11;
        
        public CommutationCalibration_Response()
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
                return 11;
            }
        }
        
        public override string Func_Name
        {
            get	
            {
                return "CommutationCalibration";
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
            // The body is empty, so the response serializes to zero bytes.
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
                // No bytes are taken from reader and count is not checked, so any trailing data is
                // left unread.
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
