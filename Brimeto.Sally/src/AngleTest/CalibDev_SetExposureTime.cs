/*
 * Defines the SetExposureTime command pair, Id 0x2A on interface 0x0C. The request carries one
 * TU16 named time, written with its own DeviceValueType serialization and read back with
 * Globals.UnPack. The response has no payload. Parsing marks Parsed Complete after the reads; on
 * an exception it marks Parsed Failed and rethrows.
 */
using System;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.AngleTest
{
    /// <summary>
    /// Request side of SetExposureTime; its Func_Id returns the Id constant.
    /// </summary>
    [Request]
    public class SetExposureTime_Request : DeviceRequest<SetExposureTime_Request>
    {
        public const byte Id = 0x2A;

        /* Fields */
        private Brimeto.Types.TU16 time;

        //Constructors
        public SetExposureTime_Request()
        {
            // The default time is a new TU16, so the request has a value to write before Time is
            // set.
            time = new Brimeto.Types.TU16();
        }
        public SetExposureTime_Request(Brimeto.Types.TU16 time)
        {
            this.time = time;
        }

        /*Properties*/
        public Brimeto.Types.TU16 Time
        {
            get { return this.time; }

            set { this.time = value; }

        }
        [System.ComponentModel.DefaultValue(false)]
        public override Boolean IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }
        public override String Func_Name
        {
            get { return "SetExposureTime"; }
        }
        public override byte Func_InterfaceId
        {
            get { return 0x0C; }
        }
        public override Brimeto.Types.TU16 DefaultTimeOut
        {
            get { return ((Brimeto.Types.TU16)0); }
        }

        /// <summary>
        /// Single-field payload; the reading side must read exactly one TU16 to stay aligned.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                ((Brimeto.Types.Devices.DeviceValueType)this.time).ToBinaryStream(writer);

            }
            catch (Exception)
            {
                /* Error while writing the binary stream */
                throw;
            }
        }
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                // count is not consulted; the TU16 type alone decides how much is read.
                Brimeto.Types.Globals.UnPack(reader, out this.time);

                    Parsed = Types.ParsedStatus.Complete;
          }
            catch (Exception)
            {
                /* Error while reading from the binary stream */
                Parsed = Types.ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Response side of SetExposureTime, with an empty payload.
    /// </summary>
    [Response]
    public class SetExposureTime_Response : DeviceResponse<SetExposureTime_Response>
    {
        public const byte Id = 0x2A;

        //Constructors
        public SetExposureTime_Response()
        {
        }


        /*Properties*/
        [System.ComponentModel.DefaultValue(false)]
        public override Boolean IsInternal
        {
            get { return false; }
        }

        /// <summary>
        /// The literal 0x2A duplicates the Id constant; both must change together.
        /// </summary>
        public override byte Func_Id
        {
            get { return 0x2A; }
        }
        public override String Func_Name
        {
            get { return "SetExposureTime"; }
        }
        public override byte Func_InterfaceId
        {
            get { return 0x0C; }
        }
        public override Brimeto.Types.TU16 DefaultTimeOut
        {
            get { return ((Brimeto.Types.TU16)0); }
        }

        /// <summary>
        /// No fields, so nothing is written.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
            }
            catch (Exception)
            {
                /* Error while writing the binary stream */
                throw;
            }
        }
        /// <summary>
        /// Reads nothing, whatever count is, and reports Complete.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                Parsed = Types.ParsedStatus.Complete;
          }
            catch (Exception)
            {
                /* Error while reading from the binary stream */
                Parsed = Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
}
