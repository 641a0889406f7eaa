/*
 * Shared base for radio correction settings. It stores the caller's list of supported formats and
 * returns it from ListSupportedCorrectionDataFormats, leaving the source type to subclasses.
 */
using System;
using System.Collections.Generic;

using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk
{
    public abstract class CorrectionDataSourceRadioSettings : ICorrectionDataSourceRadioSettings
    {
        private IEnumerable<CorrectionDataFormat> _correctionDataFormats;
        protected CorrectionDataSourceRadioSettings(IEnumerable<CorrectionDataFormat> correctionDataFormats)
        {
            _correctionDataFormats = correctionDataFormats;
        }
        #region ICorrectionDataSourceRadioSettings
        public abstract CorrectionDataSourceType Type { get; }

        public virtual IEnumerable<CorrectionDataFormat> ListSupportedCorrectionDataFormats()
        {
            // Returns the stored sequence itself. A null constructor argument therefore gives null
            // here, and a lazily built sequence is re-evaluated on each enumeration.
            return _correctionDataFormats;
        }

        /// <summary>
        /// Has no initialiser, so it holds the enum's default value until set.
        /// </summary>
        public virtual CorrectionDataFormat DataFormat { get; set; }
        #endregion
    }
}
