using Brimeto.Brasatec.Interfaces;

namespace Brimeto.Brasatec.DriverCommon.Interfaces
{
    /// <summary>
    /// Base for pressure drivers; the driver reads the instrument's pressure sensor.
    /// </summary>
    public abstract class BrasatecPressureBase : IBrasatecPressure
    {
        #region Implementation of IBrasatecInterface

        public InterfaceType InterfaceType
        {
            get { return Brimeto.Brasatec.Interfaces.InterfaceType.Pressure; }
        }

        #endregion

        public abstract double GetPressure();
    }
}
