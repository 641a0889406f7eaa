using Brimeto.Brasatec.Interfaces.Vision.Image;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Vision.Image
{
    /// <summary>
    /// Default implementation of IExposureAutomatic interface.
    /// </summary>
    public class ExposureAutomatic : IExposureAutomatic
    {
        #region IExposureAutomatic Members

        /// <summary>
        /// Gets the type of the exposure.
        /// </summary>
        public ExposureType ExposureType
        {
            get { return ExposureType.Automatic; }
        }

        #endregion
    }
}
