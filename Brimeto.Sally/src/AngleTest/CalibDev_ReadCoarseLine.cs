/*
 * Defines the ReadCoarseLine command pair, Id 0x24 on interface 0x0C. The request carries a single
 * TU32 named intervall, which is written and read through the TU32's own serialization. The
 * response has no payload and parses as Complete without reading from the stream. A failed request
 * parse sets Parsed to Failed and rethrows.
 */
using System;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.AngleTest
{
    /// <summary>
    /// Request side of ReadCoarseLine; its Func_Id returns the Id constant.
    /// </summary>
    [Request]
    public class ReadCoarseLine_Request : DeviceRequest<ReadCoarseLine_Request>
    {
        public const byte Id = 0x24;

        /* Fields */
        private Brimeto.Types.TU32 intervall;

        //Constructors
        public ReadCoarseLine_Request()
        {
            // The default intervall is a new TU32 instance, so the request always has a value to
            // write.
            intervall = new Brimeto.Types.TU32();
        }
        public ReadCoarseLine_Request(Brimeto.Types.TU32 intervall)
        {
            this.intervall = intervall;
        }

        /*Properties*/
        public Brimeto.Types.TU32 Intervall
        {
            get { return this.intervall; }

            set { this.intervall = value; }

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
            get { return "ReadCoarseLine"; }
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
        /// The whole payload is intervall, cast to DeviceValueType so that its own ToBinaryStream
        /// does the writing.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                ((Brimeto.Types.Devices.DeviceValueType)this.intervall).ToBinaryStream(writer);

            }
            catch (Exception)
            {
                /* Error while writing the binary stream */
                throw;
            }
        }
        /// <summary>
        /// Reads exactly one TU32 back into intervall; count is not consulted.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                Brimeto.Types.Globals.UnPack(reader, out this.intervall);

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
    /// Response side of ReadCoarseLine, matched to the request by Id 0x24 and interface 0x0C.
    /// </summary>
    [Response]
    public class ReadCoarseLine_Response : DeviceResponse<ReadCoarseLine_Response>
    {
        public const byte Id = 0x24;

        //Constructors
        public ReadCoarseLine_Response()
        {
        }


        /*Properties*/
        [System.ComponentModel.DefaultValue(false)]
        public override Boolean IsInternal
        {
            get { return false; }
        }

        /// <summary>
        /// This literal equals the Id constant; update both together.
        /// </summary>
        public override byte Func_Id
        {
            get { return 0x24; }
        }
        public override String Func_Name
        {
            get { return "ReadCoarseLine"; }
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
        /// Nothing is read from reader, whatever count is, and Parsed goes straight to Complete.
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
