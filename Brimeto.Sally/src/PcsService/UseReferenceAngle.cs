/*
 * Defines the request and response messages for the UseReferenceAngle function, which report
 * function id 6 and interface id 36. The request carries two TBool flags, horizontal then
 * vertical, and no axis enum, so its payload holds only those two values in that order.
 * ParseBinaryStream reads them back in the same order ToBinaryStream writes them. The response has
 * no fields and only marks itself parsed.
 */
using System;
using Brimeto.Types;
using Brimeto.Types.Devices;
using System.IO;
using System.ComponentModel;

namespace Brimeto.Sally.PcsService
{
    [Request]
    public class UseReferenceAngle_Request : DeviceRequest<UseReferenceAngle_Request>
    {
        /// <summary>
        /// Duplicate of the literal that Func_Id returns; both must change together.
        /// </summary>
        public const byte Id = 6;
        
        /// <summary>
        /// Gives both flags default-constructed TBool values, so a request built without arguments
        /// can be serialized.
        /// </summary>
        public UseReferenceAngle_Request()
        {
			horizontal = new Brimeto.Types.TBool();
			vertical = new Brimeto.Types.TBool();

        }
        
        /// <summary>
        /// Stores the two flags as passed. The parameter order matches the wire order.
        /// </summary>
        public UseReferenceAngle_Request(TBool horizontal, TBool vertical)
        {
        	this.horizontal = horizontal;
        	this.vertical = vertical;
        }

        private TBool horizontal;
        
        public TBool Horizontal
        {
           get {return horizontal;}
           set {horizontal = value;}
        }

        private TBool vertical;
        
        public TBool Vertical
        {
           get {return vertical;}
           set {vertical = value;}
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
                return 6;
            }
        }
        
        public override string Func_Name
        {
            get	
            {
                return "UseReferenceAngle";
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

    	/// <summary>
    	/// Writes horizontal before vertical. Since both are TBool, exchanging them would go
    	/// unnoticed by the parser, so this order is part of the message format.
    	/// </summary>
    	public override void ToBinaryStream(System.IO.BinaryWriter writer) 
    	{
            try
            {
                horizontal.ToBinaryStream(writer);
                vertical.ToBinaryStream(writer);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Unpacks horizontal, then vertical, ignoring count. Parsed is Complete only after both
        /// reads succeed. On failure it is Failed, the exception is rethrown, and horizontal may
        /// already hold the newly read value.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack<TBool>(reader, out horizontal);
                Globals.UnPack<TBool>(reader, out vertical);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception ex)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Matched to the request through function id 6 and the same name. It serializes to nothing.
    /// </summary>
    [Response]
    public class UseReferenceAngle_Response : DeviceResponse<UseReferenceAngle_Response>
    {
        public const byte Id = 6;
        
        public UseReferenceAngle_Response()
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
                return 6;
            }
        }
        
        public override string Func_Name
        {
            get	
            {
                return "UseReferenceAngle";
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
