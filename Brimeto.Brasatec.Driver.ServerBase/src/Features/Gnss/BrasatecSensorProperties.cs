/*
 * Exposes a GNSS receiver's identity as a lazy sequence of sensor properties: firmware, name,
 * model, channel count, serial number, an optional warranty date and the receiver ID. Each value
 * is read from the sensor's wrapper only when enumeration reaches it. The sensor error check runs
 * before the first value, so a sensor in error yields nothing and throws on the first step.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.SensorProperties;
using Brimeto.Brasatec.DriverCommon.Interfaces.SensorProperties;
using Brimeto.Brasatec.Driver.ServerBase.Server;
using Brimeto.Brasatec.Interfaces.SensorProperties;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.Gnss
{
    internal class BrasatecSensorProperties : BrasatecSensorPropertiesBase
    {
        /// <summary>
        /// Set once in the constructor; it supplies the error check, the wrapper queries and the
        /// capability values.
        /// </summary>
        readonly GnssServerSensorBase _sensor;

        public BrasatecSensorProperties(GnssServerSensorBase sensor)
        {
            _sensor = sensor;
        }

        /// <summary>
        /// This is a lazy iterator, so the sensor check and each device query run only while the
        /// caller enumerates, and the order of the yields decides the order of the properties.
        /// </summary>
        protected override IEnumerable<ISensorProperty> Properties
        {
            get
            {
                _sensor.ThrowSensorErrors();

                var retSensorType = new SensorFirmwareProperty
                {
                    Value = _sensor.Wrapper.GetFirmware()
                };
                // Each property is built just before it is yielded, so a caller that stops early
                // skips the remaining device queries.
                yield return retSensorType;

                var retSensorDescription = new SensorNameProperty
				                               {
				                                   Value = _sensor.Wrapper.GetDeviceName()
				                               };
                yield return retSensorDescription;

                var retSensorModel = new SensorModelProperty
				                         {
				                             Value = _sensor.Wrapper.GetModel()
				                         };
                yield return retSensorModel;

                // The channel count is read from Capabilities rather than from a wrapper Get call,
                // as the warranty date is below.
                var retNumOfChannels = new SensorNumberOfChannelsProperty
                {
                    Value = _sensor.Wrapper.Capabilities.Tracking_NumberOfChannels
                };
                yield return retNumOfChannels;

                var retSerialNumber = new SensorSerialNumberProperty
                {
                    Value = _sensor.Wrapper.GetSerial()
                };
                yield return retSerialNumber;

                // The warranty property appears only when the receiver reports a date; a value not
                // in MM/yyyy form throws FormatException partway through enumeration.
                string expirationDate = _sensor.Wrapper.Capabilities.Warranty_ExpirationDate;
                if (!string.IsNullOrEmpty(expirationDate))
                {
                    // For example, "03/2027" parses to March 1, 2027.
                    DateTime dtEx = DateTime.ParseExact(expirationDate, "MM/yyyy",
                                                        CultureInfo.InvariantCulture);

                    var retExpirationDate = new SensorFirmwareWarrantyDateProperty
                                                {
                                                    Value = dtEx
                                                };
                    yield return retExpirationDate;
                }

                // The receiver ID is yielded last. A warranty date that fails to parse stops
                // enumeration before this query is made.
                var retReceiverId = new SensorReceiverIdProperty
                {
                    Value = _sensor.Wrapper.GetReceiverId()
                };
                yield return retReceiverId;
            }
        }
    }
}
