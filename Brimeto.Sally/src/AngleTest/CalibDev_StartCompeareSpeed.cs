/*
 * Defines the StartCompeareSpeed command pair, Id 0x0B on interface 0x0C. The request holds one
 * CcdSensor, defaulting to Vertical2, serialized with CalrivoSerializeRoot.WriteEnum and parsed
 * with ReadEnum. The response has no payload and is marked Complete without reading. A request
 * parse failure sets Parsed to Failed and rethrows.
 */
using System;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.AngleTest
{
    /// <summary>
    /// Request side of StartCompeareSpeed; its Func_Id returns the Id constant.
    /// </summary>
    [Request]
    public class StartCompeareSpeed_Request : DeviceRequest<StartCompeareSpeed_Request>
    {
        public const byte Id = 0x0B;

        /* Fields */
        private CcdSensor sensor;

        //Constructors
        public StartCompeareSpeed_Request()
        {
            // Vertical2 is the sensor used when none is passed in.
            sensor = CcdSensor.Vertical2;
        }
        public StartCompeareSpeed_Request(CcdSensor sensor)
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
            get { return "StartCompeareSpeed"; }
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
        /// The sensor enum is the entire payload, and its encoding is left to CalrivoSerializeRoot.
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
                // The value from ReadEnum is cast to CcdSensor; count is not consulted.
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
    /// Response side of StartCompeareSpeed, with an empty payload.
    /// </summary>
    [Response]
    public class StartCompeareSpeed_Response : DeviceResponse<StartCompeareSpeed_Response>
    {
        public const byte Id = 0x0B;

        //Constructors
        public StartCompeareSpeed_Response()
        {
        }


        /*Properties*/
        [System.ComponentModel.DefaultValue(false)]
        public override Boolean IsInternal
        {
            get { return false; }
        }

        /// <summary>
        /// The literal 0x0B duplicates the Id constant; both must change together.
        /// </summary>
        public override byte Func_Id
        {
            get { return 0x0B; }
        }
        public override String Func_Name
        {
            get { return "StartCompeareSpeed"; }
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
