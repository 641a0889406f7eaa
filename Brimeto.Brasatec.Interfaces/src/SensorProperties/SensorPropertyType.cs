namespace Brimeto.Brasatec.Interfaces.SensorProperties
{
    public class SensorPropertyType
    {
        public static readonly SensorPropertyType<ISensorNameProperty> Name =
            new SensorPropertyType<ISensorNameProperty>("Name");

        public static readonly SensorPropertyType<ISensorModelProperty> Model =
            new SensorPropertyType<ISensorModelProperty>("Model");

        public static readonly SensorPropertyType<ISensorFirmwareProperty> Firmware =
            new SensorPropertyType<ISensorFirmwareProperty>("Firmware");

        public static readonly SensorPropertyType<ISensorSerialNumberProperty> SerialNumber =
            new SensorPropertyType<ISensorSerialNumberProperty>("Serial number");

        public static readonly SensorPropertyType<ISensorFirmwareWarrantyDateProperty> FirmwareWarrantyDate =
            new SensorPropertyType<ISensorFirmwareWarrantyDateProperty>("Firmware warranty date");

        private readonly string name;

        protected SensorPropertyType(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
