/*
 * Defines the SetAngleOffset command pair, Id 0x29 on interface 0x0C. The request payload is a
 * CcdSensor followed by a TU16 named noLines. The enum goes through CalrivoSerializeRoot and the
 * number through its own DeviceValueType serialization, and ParseBinaryStream reads them back in
 * that same order. The response carries nothing and parses as Complete without touching the
 * stream.
 */
using System;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.AngleTest
{
    /// <summary>
    /// Request side of SetAngleOffset; its Func_Id returns the Id constant.
    /// </summary>
    [Request]
    public class SetAngleOffset_Request : DeviceRequest<SetAngleOffset_Request>
    {
        public const byte Id = 0x29;

        /* Fields */
        private CcdSensor sensor;
        private Brimeto.Types.TU16 noLines;

        //Constructors
        public SetAngleOffset_Request()
        {
            // Without arguments the sensor is Vertical2 and noLines is a default TU16, so both
            // fields have something to write.
            sensor = CcdSensor.Vertical2;
            noLines = new Brimeto.Types.TU16();
        }
        public SetAngleOffset_Request(CcdSensor sensor, Brimeto.Types.TU16 noLines)
        {
            this.sensor = sensor;
            this.noLines = noLines;
        }

        /*Properties*/
        public CcdSensor Sensor
        {
            get { return this.sensor; }

            set { this.sensor = value; }

        }
        public Brimeto.Types.TU16 NoLines
        {
            get { return this.noLines; }

            set { this.noLines = value; }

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
            get { return "SetAngleOffset"; }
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
        /// The enum is written first, then noLines. Swapping these writes without also swapping the
        /// reads would misalign the payload.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                CalrivoSerializeRoot.WriteEnum<CcdSensor>(this.sensor, writer);

                ((Brimeto.Types.Devices.DeviceValueType)this.noLines).ToBinaryStream(writer);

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
                // If this read succeeds and the noLines read then throws, sensor keeps the new
                // value while Parsed is set to Failed.
                this.sensor = ((CcdSensor)CalrivoSerializeRoot.ReadEnum<CcdSensor>(reader));

                Brimeto.Types.Globals.UnPack(reader, out this.noLines);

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
    /// Response side of SetAngleOffset, with an empty payload.
    /// </summary>
    [Response]
    public class SetAngleOffset_Response : DeviceResponse<SetAngleOffset_Response>
    {
        public const byte Id = 0x29;

        //Constructors
        public SetAngleOffset_Response()
        {
        }


        /*Properties*/
        [System.ComponentModel.DefaultValue(false)]
        public override Boolean IsInternal
        {
            get { return false; }
        }

        /// <summary>
        /// The literal 0x29 must stay equal to the Id constant for the pair to match.
        /// </summary>
        public override byte Func_Id
        {
            get { return 0x29; }
        }
        public override String Func_Name
        {
            get { return "SetAngleOffset"; }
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
        /// Reads nothing, whatever count is, and marks the response Complete.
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
