/*
 * Reports the instrument's firmware, model, name and serial number as sensor properties, reading
 * each from the sensor wrapper as the sequence is enumerated.
 */
using System.Collections.Generic;
using Brimeto.Brasatec.DriverCommon.Interfaces.SensorProperties;
using Brimeto.Brasatec.Interfaces.SensorProperties;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.TotalStation {
    internal class BrasatecSensorProperties : BrasatecSensorPropertiesBase {
        private readonly TSServerSensorBase _sensor;

        public BrasatecSensorProperties(TSServerSensorBase sensor) {
            _sensor = sensor;
        }

        protected override IEnumerable<ISensorProperty> Properties {
            get {
                // As an iterator, the error check and all wrapper reads run at enumeration rather
                // than at property access, and repeat on each enumeration.
                _sensor.ThrowSensorErrors();

                var firmware = _sensor.Wrapper.GetFirmware();
                // Firmware reported as unknown in any letter case, or a model of "0", is left out;
                // name and serial are always returned.
                if (!firmware.ToUpper().Equals("UNKNOWN")) {
                    yield return new SensorFirmwareProperty { Value = firmware };
                }

                var model = _sensor.Wrapper.GetModel();
                if (!model.Equals("0")) {
                    yield return new SensorModelProperty { Value = model };
                }

                yield return new SensorNameProperty { Value = _sensor.Wrapper.GetInstrumentName() };

                yield return new SensorSerialNumberProperty { Value = _sensor.Wrapper.GetSerial() };
            }
        }
    }
}
