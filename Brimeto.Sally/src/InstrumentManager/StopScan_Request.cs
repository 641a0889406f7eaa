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
    /// <include file='i_xmldoc.xml' path='doc/member[@name="Request"]/*' />
    [Request]
    public class StopScan_Request : DeviceRequest<StopScan_Request>
    {
        #region - Members -

        /// <summary>
        /// Identifier for the Brimeto function.
        /// </summary>
        public const byte Id = 0x35;

        #endregion


        #region - Constructor(s) -

        /// <summary>
        /// Stop the lengthy scan process launched by InitScan.
        /// Used to stop a preceeding GetScanPoints call if it has timed-out.
        /// </summary>
        public StopScan_Request()
        {
        }

        #endregion

        #region - Attributes -

        /// <summary>
        /// This property returns true if the execution of the function is allowed only on the Brimeto internal level 
        /// (for all Brimeto geodetic instruments) otherwise returns false.
        /// </summary>
        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                // Always false, so the function may be run outside the internal level.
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
                // Returns the Id constant (0x35), so the class's function number lives in one
                // place.
                return Id;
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
                // Interface 14 is shared with the paired response; both must stay equal.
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
                // Zero is the default timeout here; scan-planning requests use 5 instead.
                return 0;
            }
        }


        #endregion

        #region - Serialization -

        /// <summary>
        /// Writes the object data to the binary stream.
        /// </summary>
        /// <exception cref="System.Exception">On error.</exception>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            // A stop request has no arguments, so the body stays empty and the output is zero
            // bytes long.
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
            // Nothing is read from the stream; only the parse status changes.
            try
            {
                // parse default command code 
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                // Failed is recorded before the exception propagates, so a failed parse is never
                // left as Complete.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

        #endregion
    }
}
