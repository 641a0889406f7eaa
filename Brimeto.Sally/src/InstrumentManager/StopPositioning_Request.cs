using System;
using Brimeto.Types.Devices;
using System.IO;
using Brimeto.Types;
using System.ComponentModel;

namespace Brimeto.Sally.InstrumentManager
{
    /// <summary>
    /// Stops positioning activities initiated by InitPositioning.
    /// </summary>
    /// <include file='i_xmldoc.xml' path='doc/member[@name="Request"]/*' />
    [Request]
    public class StopPositioning_Request : DeviceRequest<StopPositioning_Request>
    {
        #region - Members -

        /// <summary>
        /// Identifier for the Brimeto function.
        /// </summary>
        public const byte Id = 0x37;

        #endregion


        #region - Constructor(s) -

        /// <summary>
        /// Stops positioning activities initiated by InitPositioning.
        /// </summary>
        public StopPositioning_Request()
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
                // Always false; the function is available outside the internal level.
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
                // Returns the Id constant 0x37; the response hard-codes 55, the same value.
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
                return "StopPositioning";
            }
        }

        /// <summary>
        /// Defines the function interface id.
        /// </summary>
        public override byte Func_InterfaceId
        {
            get
            {
                // Interface 14 is shared by this request and its response.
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
            // No arguments, so the serialized request body is empty.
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
            // The reader is not touched; Parsed moves to Complete.
            try
            {
                // parse default command code 
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                // The status is set to Failed before the exception propagates.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

        #endregion
    }
}
