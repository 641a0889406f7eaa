using System;
using Brimeto.Types.Devices;
using System.IO;
using Brimeto.Types;
using System.ComponentModel;

namespace Brimeto.Sally.InstrumentManager
{
    /// <summary>
    /// Stop the lengthy scan process launched by InitScan.
    /// Used to stop a preceeding GetScanPoints call if it has timed-out.
    /// </summary>
    /// <include file='i_xmldoc.xml' path='doc/member[@name="Response"]/*' />
    [Response]
    public class StopScan_Response : DeviceResponse<StopScan_Response>
    {
        /// <summary>
        /// Identifier for the Brimeto function.
        /// </summary>
        public const byte Id = 0x35;

        /// <summary>
        /// Stop the lengthy scan process launched by InitScan.
        /// Used to stop a preceeding GetScanPoints call if it has timed-out.
        /// </summary>
        public StopScan_Response()
        {
        }

        /// <summary>
        /// This property returns true if the execution of the function is allowed only on the Brimeto internal level 
        /// (for all Brimeto geodetic instruments) otherwise returns false.
        /// </summary>
        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                // Always false for this response.
                return false;
            }
        }

        /// <summary>
        /// Defines the function.
        /// </summary>
        public override byte Func_Id
        {
            get
            {
                // 53 equals 0x35, the Id of StopScan_Request; the two must agree for a reply to
                // match its request.
                return 53;
            }
        }

        /// <summary>
        /// Defines the function name.
        /// </summary>
        public override string Func_Name
        {
            get
            {
                return "StopScan";
            }
        }

        /// <summary>
        /// Defines the function interface id.
        /// </summary>
        public override byte Func_InterfaceId
        {
            get
            {
                // Same interface 14 as the request.
                return 14;
            }
        }


        /// <summary>
        /// Gets the default between request-response communication time out value.
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            get
            {
                // Zero default timeout, matching the request.
                return 0;
            }
        }


        /// <summary>
        /// Writes the object data to the binary stream.
        /// </summary>
        /// <exception cref="System.Exception">On error.</exception>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            // No payload is written for this response.
            try
            {
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Read statements from current binary reader and process it.
        /// </summary>
        /// <param name="count">The length of data items in the reader.</param>
        /// <exception cref="System.Exception">On error.</exception>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            // Nothing is read; count is ignored because the response has no fields.
            try
            {
                // parse default command code 
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                // The status is marked Error before rethrowing so the failure stays visible
                // through Parsed.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }


    }
}
