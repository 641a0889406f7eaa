using Brimeto.Brasatec.Interfaces;

namespace Brimeto.Brasatec.DriverCommon.Interfaces
{
    /// <summary>
    /// Base for the parameters of the atmospheric ppm correction: carrier wave length and
    /// refractive index of the distance meter.
    /// </summary>
    public abstract class BrasatecPpmCorrectionParameterBase : IBrasatecPpmCorrectionParameter
    {
        #region Implementation of IBrasatecInterface

        public InterfaceType InterfaceType
        {
            get { return Brimeto.Brasatec.Interfaces.InterfaceType.PpmCorrectionParameter; }
        }

        #endregion

        public abstract double CarrierWaveLength { get; }

        public abstract double RefractiveIndex { get; }
    }
}
