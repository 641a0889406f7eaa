using System;
using Brimeto.Types.Devices;
using System.IO;
using Brimeto.Types;
using System.ComponentModel;

namespace Brimeto.Sally.InstrumentManager
{
    /// <summary>
    /// Get the current scanning state.
    /// /// </summary>
    /// <include file='i_xmldoc.xml' path='doc/member[@name="Request"]/*' />
    [Request]
    public class GetScanState_Request : DeviceRequest<GetScanState_Request>
    {
        #region - Members -

        /// <summary>
        /// Identifier for the Brimeto function.
        /// </summary>
        public const byte Id = 0x3C;

        #endregion


        #region - Constructor(s) -

        /// <summary>
        /// Get the current scanning state.
        /// </summary>
        public GetScanState_Request()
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
                // Always false; the function is not restricted to the internal level.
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
                // Returns the Id constant 0x3C; the response hard-codes 60.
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
                return "GetScanState";
            }
        }

        /// <summary>
        /// Defines the function interface id.
        /// </summary>
        public override byte Func_InterfaceId
        {
            get
            {
                // Interface 14, matching the response.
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
                // Zero default timeout.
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
            // A query has no arguments, so nothing is written.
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
            // Nothing is read from the stream.
            try
            {
                // parse default command code 
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                // Error is recorded before rethrowing.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

        #endregion
    }
}
