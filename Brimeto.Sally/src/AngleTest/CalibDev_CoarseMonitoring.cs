/*
 * Defines the CoarseMonitoring command pair, Id 0x25 on interface 0x0C. The request carries a
 * TBool named on and a TU32 named frequence; the response carries no payload. The request writes
 * on before frequence and parses in the same order. The response writes nothing and marks itself
 * parsed without reading. A request parse failure sets Parsed to Failed and rethrows the original
 * exception.
 */
using System;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.AngleTest
{
    /// <summary>
    /// Request side of CoarseMonitoring; its Func_Id returns the Id constant.
    /// </summary>
    [Request]
    public class CoarseMonitoring_Request : DeviceRequest<CoarseMonitoring_Request>
    {
        public const byte Id = 0x25;

        /* Fields */
        private Brimeto.Types.TBool on;
        private Brimeto.Types.TU32 frequence;

        //Constructors
        public CoarseMonitoring_Request()
        {
            // Defaults are fresh TBool and TU32 instances, so the request can be serialized before
            // either property is set.
            on = new Brimeto.Types.TBool();
            frequence = new Brimeto.Types.TU32();
        }
        public CoarseMonitoring_Request(Brimeto.Types.TBool on, Brimeto.Types.TU32 frequence)
        {
            this.on = on;
            this.frequence = frequence;
        }

        /*Properties*/
        public Brimeto.Types.TBool On
        {
            get { return this.on; }

            set { this.on = value; }

        }
        public Brimeto.Types.TU32 Frequence
        {
            get { return this.frequence; }

            set { this.frequence = value; }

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
            get { return "CoarseMonitoring"; }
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
        /// Field order on the wire is on, then frequence. ParseBinaryStream must keep that order,
        /// or each value lands in the other field.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                ((Brimeto.Types.Devices.DeviceValueType)this.on).ToBinaryStream(writer);

                ((Brimeto.Types.Devices.DeviceValueType)this.frequence).ToBinaryStream(writer);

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
                // A field read before a failing read keeps its new value, even though Parsed is
                // set to Failed.
                Brimeto.Types.Globals.UnPack(reader, out this.on);

                Brimeto.Types.Globals.UnPack(reader, out this.frequence);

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
    /// Response side of CoarseMonitoring, with an empty payload.
    /// </summary>
    [Response]
    public class CoarseMonitoring_Response : DeviceResponse<CoarseMonitoring_Response>
    {
        public const byte Id = 0x25;

        //Constructors
        public CoarseMonitoring_Response()
        {
        }


        /*Properties*/
        [System.ComponentModel.DefaultValue(false)]
        public override Boolean IsInternal
        {
            get { return false; }
        }

        /// <summary>
        /// The literal 0x25 duplicates the Id constant; both must change together to keep the pair
        /// matched.
        /// </summary>
        public override byte Func_Id
        {
            get { return 0x25; }
        }
        public override String Func_Name
        {
            get { return "CoarseMonitoring"; }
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
        /// No fields, so no bytes are written for this response.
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
        /// Consumes nothing from reader, whatever count is, and reports Complete straight away.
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
