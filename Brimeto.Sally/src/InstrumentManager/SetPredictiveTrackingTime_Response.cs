using System;
using Brimeto.Types.Devices;
using System.IO;
using Brimeto.Types;
using System.ComponentModel;

namespace Brimeto.Sally.InstrumentManager
{
    ///  - Predictive Tracking - [Set predictive tracking time] /// <include file='i_xmldoc.xml' path='doc/member[@name="Response"]/*' />
    [Response]
    public class SetPredictiveTrackingTime_Response : DeviceResponse<SetPredictiveTrackingTime_Response>
    {
        /// <summary>
        /// Identifier for the Brimeto function.
        /// </summary>
        public const byte Id = 0x3D;

        ///  - Predictive Tracking - [Set predictive tracking time]
        public SetPredictiveTrackingTime_Response()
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
                // 61 is 0x3D, matching the request's Id.
                return 61;
            }
        }

        /// <summary>
        /// Defines the function name.
        /// </summary>
        public override string Func_Name
        {
            get
            {
                return "SetPredictiveTrackingTime";
            }
        }

        /// <summary>
        /// Defines the function interface id.
        /// </summary>
        public override byte Func_InterfaceId
        {
            get
            {
                // Interface 14, matching the request.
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


        /// <summary>
        /// Writes the object data to the binary stream.
        /// </summary>
        /// <exception cref="System.Exception">On error.</exception>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            // The set operation returns no data, so nothing is written.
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
            // Nothing is read; count is ignored.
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


    }
}
