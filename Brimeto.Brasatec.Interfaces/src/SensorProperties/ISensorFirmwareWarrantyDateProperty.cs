using System;

namespace Brimeto.Brasatec.Interfaces.SensorProperties
{
    public interface ISensorFirmwareWarrantyDateProperty : ISensorProperty
    {
        DateTime Value { get; }
    }
}
