using System;
using Brimeto.Types.Devices;
using System.IO;
using Brimeto.Types;
using System.ComponentModel;

namespace Brimeto.Sally.InstrumentManager
{
    ///  - Predictive Tracking - [Set predictive tracking time] /// <include file='i_xmldoc.xml' path='doc/member[@name="Request"]/*' />
    [Request]
    public class SetPredictiveTrackingTime_Request : DeviceRequest<SetPredictiveTrackingTime_Request>
    {
        #region - Members -

        /// <summary>
        /// Identifier for the Brimeto function.
        /// </summary>
        public const byte Id = 0x3D;

        /// <summary>
        /// time
        /// </summary>
        private TU32 time;
        #endregion


        #region - Constructor(s) -

        ///  - Predictive Tracking - [Set predictive tracking time]
        public SetPredictiveTrackingTime_Request()
        {
            // Starts as a fresh TU32, so the write method has a value to send.
            time = new TU32();
        }

        ///  - Predictive Tracking - [Set predictive tracking time]
        /// <param name="time">time</param>
        public SetPredictiveTrackingTime_Request(TU32 time)
        {
            // The given instance is stored; a null argument would make the write method throw.
            this.time = time;
        }

        #endregion

        #region - Attributes -


        /// <summary>
        /// time
        /// </summary>
        public TU32 Time
        {
            get
            {
                return this.time;
            }
            set
            {
                // Null is not rejected here.
                this.time = value;
            }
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
                // Returns the Id constant 0x3D; the response hard-codes 61.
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
            try
            {
                // The time value is the whole payload; the parse method reads one TU32 to match.
                time.ToBinaryStream(writer);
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
            // Only time is read; count is not used.
            try
            {
                // parse time (TU32)
                Globals.UnPack<TU32>(reader, out this.time);

                // parse default command code 
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                // Error is set before rethrowing; time may already be overwritten.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion
    }
}
