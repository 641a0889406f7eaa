/*
 * Defines the StartCompeareCoarse command pair, Id 0x26 on interface 0x0C. The request holds one
 * CcdSensor, defaulting to Vertical2, written with CalrivoSerializeRoot.WriteEnum and read with
 * the matching ReadEnum. The response carries no payload and parses as Complete without reading. A
 * failure while reading the request sets Parsed to Failed and rethrows.
 */
using System;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.AngleTest
{
    /// <summary>
    /// Request side of StartCompeareCoarse; its Func_Id returns the Id constant.
    /// </summary>
    [Request]
    public class StartCompeareCoarse_Request : DeviceRequest<StartCompeareCoarse_Request>
    {
        public const byte Id = 0x26;

        /* Fields */
        private CcdSensor sensor;

        //Constructors
        public StartCompeareCoarse_Request()
        {
            // Vertical2 is the sensor used when none is passed in.
            sensor = CcdSensor.Vertical2;
        }
        public StartCompeareCoarse_Request(CcdSensor sensor)
        {
            this.sensor = sensor;
        }

        /*Properties*/
        public CcdSensor Sensor
        {
            get { return this.sensor; }

            set { this.sensor = value; }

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
            get { return "StartCompeareCoarse"; }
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
        /// The enum goes through CalrivoSerializeRoot, and ParseBinaryStream uses its ReadEnum
        /// counterpart, so both directions share one encoding.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                CalrivoSerializeRoot.WriteEnum<CcdSensor>(this.sensor, writer);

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
                // ReadEnum's result is cast back to CcdSensor before it is stored; count plays no
                // part in the read.
                this.sensor = ((CcdSensor)CalrivoSerializeRoot.ReadEnum<CcdSensor>(reader));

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
    /// Response side of StartCompeareCoarse, with an empty payload.
    /// </summary>
    [Response]
    public class StartCompeareCoarse_Response : DeviceResponse<StartCompeareCoarse_Response>
    {
        public const byte Id = 0x26;

        //Constructors
        public StartCompeareCoarse_Response()
        {
        }


        /*Properties*/
        [System.ComponentModel.DefaultValue(false)]
        public override Boolean IsInternal
        {
            get { return false; }
        }

        /// <summary>
        /// The literal 0x26 must match the Id constant.
        /// </summary>
        public override byte Func_Id
        {
            get { return 0x26; }
        }
        public override String Func_Name
        {
            get { return "StartCompeareCoarse"; }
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
