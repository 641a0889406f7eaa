/*
 * Pairs a request and a response message for function 13 of interface 36. Both classes report the
 * same Func_Id, Func_Name and Func_InterfaceId, which is what ties the reply to its request. The
 * request holds one TS32 value: ToBinaryStream writes it and ParseBinaryStream reads it back into
 * the same field, so the two methods form a round trip. The response has no payload, so writing
 * emits nothing and parsing reads nothing and only sets Parsed. In both parsers, Parsed becomes
 * Complete only after every read succeeds, and Failed before the exception is rethrown.
 */
using System;
using Brimeto.Types;
using Brimeto.Types.Devices;
using System.IO;
using System.ComponentModel;

namespace Brimeto.Sally.PcsService
{
    /// <summary>
    /// Request for function 13 on interface 36. The payload is a single TS32 frequency index.
    /// </summary>
    [Request]
    public class AccGainCalibration_Request : DeviceRequest<AccGainCalibration_Request>
    {
        /// <summary>
        /// Must stay equal to the 13 returned by Func_Id in both classes, because the two are not
        /// linked in code.
        /// </summary>
        public const byte Id = 13;
        
        /// <summary>
        /// The default constructor creates a fresh TS32 so that serialization never meets a null
        /// field.
        /// </summary>
        public AccGainCalibration_Request()
        {
			freqIndex = new Brimeto.Types.TS32();

        }
        
        /// <summary>
        /// The argument is stored as given, so a null index fails in ToBinaryStream.
        /// </summary>
        public AccGainCalibration_Request(TS32 freqIndex)
        {
        	this.freqIndex = freqIndex;
        }

        /// <summary>
        /// FreqIndex, ToBinaryStream and ParseBinaryStream all share this field. Parsing assigns it
        /// through an out argument, so a reference taken from FreqIndex before parsing may no
        /// longer be the field afterwards.
        /// </summary>
        private TS32 freqIndex;
        
        public TS32 FreqIndex
        {
           get {return freqIndex;}
           set {freqIndex = value;}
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
                return 13;
            }
        }
        
        public override string Func_Name
        {
            get	
            {
                return "AccGainCalibration";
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
                // freqIndex is used directly, but the setter and the one-argument constructor both
                // accept null. A null value therefore throws here, and the exception leaves
                // through the rethrow unchanged.
                freqIndex.ToBinaryStream(writer);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads the single index and ignores count. A failure sets ParsedError and rethrows.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack<TS32>(reader, out freqIndex);
                // This line is reached only after UnPack returns, so Complete means the index was
                // read.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception ex)
            {
                // Failed is recorded on the object before the exception propagates, so a caller
                // that catches it can still inspect Parsed.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Response to function 13. It carries no fields.
    /// </summary>
    [Response]
    public class AccGainCalibration_Response : DeviceResponse<AccGainCalibration_Response>
    {
        public const byte Id = 13;
        
        /// <summary>
        /// Nothing needs initializing, because the response has no fields.
        /// </summary>
        public AccGainCalibration_Response()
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
                return 13;
            }
        }
        
        public override string Func_Name
        {
            get	
            {
                return "AccGainCalibration";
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
            // The try block is empty, so the response writes zero bytes.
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
                // Nothing is taken from reader and count is not checked, so any bytes present are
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
