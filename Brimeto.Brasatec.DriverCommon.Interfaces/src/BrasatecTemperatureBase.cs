using Brimeto.Brasatec.Interfaces;

namespace Brimeto.Brasatec.DriverCommon.Interfaces
{
    /// <summary>
    /// Base for temperature drivers; the driver reads the instrument's temperature sensor.
    /// </summary>
    public abstract class BrasatecTemperatureBase : IBrasatecTemperature
    {
        #region Implementation of IBrasatecInterface

        public InterfaceType InterfaceType
        {
            get { return Brimeto.Brasatec.Interfaces.InterfaceType.Temperature; }
        }

        #endregion

        public abstract double GetTemperature();
    }
}
