/*
 * Defines the response to GetTemperature_Request (id 21, interface 47), whose whole payload is one
 * I2cTemperatureData value. ToBinaryStream hands the writing to that value. ParseBinaryStream
 * replaces the field with a value unpacked from the reader and then sets Parsed to Complete. If
 * unpacking throws, Parsed is set to Failed and the same exception propagates unchanged.
 */
using System;
using System.IO;
using System.ComponentModel;

using Brimeto.Types.Devices;

namespace Brimeto.Sally.Mx35Test {
    /// <remarks>Definition of the GetTemperature_Response message. Is sent as the response for the GetTemperature_Request message.</remarks>
    [Brimeto.Types.Response()]
    public class GetTemperature_Response : DeviceResponse<GetTemperature_Response> {
        public new const byte Id = 21;
        private I2cTemperatureData temperatureData;

        public GetTemperature_Response() {
            // Gives the default-constructed response a non-null payload so ToBinaryStream can run
            // before TemperatureData is assigned.
            temperatureData = new I2cTemperatureData();
        }
        public GetTemperature_Response( I2cTemperatureData temperatureData) {
            this.temperatureData = temperatureData;
        }
        // Properties
        public  I2cTemperatureData TemperatureData { get { return this.temperatureData; } set { this.temperatureData = value; } }
        public override  byte Func_Id {
            get { return 21; }
        }
        public override  string Func_Name {
            get { return "GetTemperature"; }
        }
        public override byte Func_InterfaceId {
            get { return 47; }
        }
        public override Brimeto.Types.TU16 DefaultTimeOut {
            get { return ((Brimeto.Types.TU16)0); }
        }
        /// <summary>
        /// Get whether this is an internal type that should not be exposed via device protocol interface.
        /// </summary>
        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }

        // Methods
        public override void ToBinaryStream(BinaryWriter writer) {
            try {
                temperatureData.ToBinaryStream(writer);
            } catch ( Exception ex) {
                throw;
            }
        }
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                // The count argument is ignored; how much of the stream is read is left entirely
                // to UnPack.
                Types.Globals.UnPack<I2cTemperatureData>(reader, out temperatureData);
                // Set only after the unpack returns, so a throw skips this line and the catch
                // records Failed instead.
                Parsed = Brimeto.Types.ParsedStatus.Complete;
            } catch ( Exception ex) {
                Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
}
