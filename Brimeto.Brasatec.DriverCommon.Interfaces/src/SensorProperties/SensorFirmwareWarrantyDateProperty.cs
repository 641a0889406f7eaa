using System;
using Brimeto.Brasatec.Interfaces.SensorProperties;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.SensorProperties
{
    /// <summary>
    /// Implementation of <see cref="ISensorFirmwareWarrantyDateProperty"/>: the date the firmware
    /// warranty of the sensor expires.
    /// </summary>
    public class SensorFirmwareWarrantyDateProperty : ISensorFirmwareWarrantyDateProperty
    {
        public DateTime Value { get; set; }

        public SensorPropertyType SensorPropertyType
        {
            get { return SensorPropertyType.FirmwareWarrantyDate; }
        }
    }
}
