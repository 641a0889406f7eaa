/*
 * Defines the CheckAngle command pair for interface 0x0C under Id 0x22. The request carries one
 * CcdSensor value, and the response returns two TU32 values, OldAngle then NewAngle. Each class
 * writes its fields with ToBinaryStream and reads them back with ParseBinaryStream in the same
 * order, so both ends of the exchange must agree on that sequence. Parsing sets the inherited
 * Parsed status to Complete only after every field has been read. On any exception it sets Parsed
 * to Failed and rethrows.
 */
using System;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.AngleTest
{
    /// <summary>
    /// Request side of CheckAngle. Its Func_Id comes from the Id constant, and the response must
    /// report the same value to stay paired with it.
    /// </summary>
    [Request]
    public class CheckAngle_Request : DeviceRequest<CheckAngle_Request>
    {
        public const byte Id = 0x22;

        /* Fields */
        private CcdSensor sensor;

        //Constructors
        public CheckAngle_Request()
        {
            // With no argument the sensor defaults to Vertical2, so a request built this way still
            // serializes a defined value.
            sensor = CcdSensor.Vertical2;
        }
        public CheckAngle_Request(CcdSensor sensor)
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

        /// <summary>
        /// Returns Id, so Func_Id and the constant cannot drift apart in this class.
        /// </summary>
        public override byte Func_Id
        {
            get { return Id; }
        }
        public override String Func_Name
        {
            get { return "CheckAngle"; }
        }
        public override byte Func_InterfaceId
        {
            get { return 0x0C; }
        }
        /// <summary>
        /// Zero is passed on as this command's default timeout.
        /// </summary>
        public override Brimeto.Types.TU16 DefaultTimeOut
        {
            get { return ((Brimeto.Types.TU16)0); }
        }

        /// <summary>
        /// The payload is only the sensor enum, written through CalrivoSerializeRoot so that
        /// ParseBinaryStream can read it back with the matching ReadEnum.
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
        /// <summary>
        /// The count argument is not consulted; how much is read follows from the enum type alone.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                this.sensor = ((CcdSensor)CalrivoSerializeRoot.ReadEnum<CcdSensor>(reader));

                    // Reached only after the sensor read succeeds.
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
    /// Response side of CheckAngle, matched to the request by the shared Id 0x22 and interface
    /// 0x0C.
    /// </summary>
    [Response]
    public class CheckAngle_Response : DeviceResponse<CheckAngle_Response>
    {
        public const byte Id = 0x22;

        /* Fields */
        private Brimeto.Types.TU32 oldAngle;
        private Brimeto.Types.TU32 newAngle;

        //Constructors
        public CheckAngle_Response()
        {
            // Both angles start as default TU32 instances, so a response that was never parsed can
            // still be serialized.
            oldAngle = new Brimeto.Types.TU32();
            newAngle = new Brimeto.Types.TU32();
        }
        public CheckAngle_Response(Brimeto.Types.TU32 oldAngle, Brimeto.Types.TU32 newAngle)
        {
            this.oldAngle = oldAngle;
            this.newAngle = newAngle;
        }

        /*Properties*/
        public Brimeto.Types.TU32 OldAngle
        {
            get { return this.oldAngle; }

            set { this.oldAngle = value; }

        }
        public Brimeto.Types.TU32 NewAngle
        {
            get { return this.newAngle; }

            set { this.newAngle = value; }

        }
        [System.ComponentModel.DefaultValue(false)]
        public override Boolean IsInternal
        {
            get { return false; }
        }

        /// <summary>
        /// Hard-coded to 0x22 instead of returning Id. Any change to the Id constant has to be
        /// repeated here.
        /// </summary>
        public override byte Func_Id
        {
            get { return 0x22; }
        }
        public override String Func_Name
        {
            get { return "CheckAngle"; }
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
        /// Writes oldAngle before newAngle. For OldAngle 10 and NewAngle 12 the stream holds 10
        /// then 12, which is the order the parser reads them in.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                ((Brimeto.Types.Devices.DeviceValueType)this.oldAngle).ToBinaryStream(writer);

                ((Brimeto.Types.Devices.DeviceValueType)this.newAngle).ToBinaryStream(writer);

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
                // If this read succeeds and the next one throws, oldAngle keeps its new value
                // while Parsed becomes Failed.
                Brimeto.Types.Globals.UnPack(reader, out this.oldAngle);

                Brimeto.Types.Globals.UnPack(reader, out this.newAngle);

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
