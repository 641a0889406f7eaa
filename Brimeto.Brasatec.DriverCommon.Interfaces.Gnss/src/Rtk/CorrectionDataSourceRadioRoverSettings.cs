/*
 * Radio correction settings for a rover, reporting RadioRover. They add the index of the base
 * station to use, and the supported formats come from the caller.
 */
using System;
using System.Collections.Generic;

using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk
{
    public class CorrectionDataSourceRadioRoverSettings : CorrectionDataSourceRadioSettings, ICorrectionDataSourceRadioRoverSettings
    {
        public CorrectionDataSourceRadioRoverSettings(IEnumerable<CorrectionDataFormat> correctionDataFormats)
            :base(correctionDataFormats)
        {
        }

        #region ICorrectionDataSourceRadioRoverSettings

        public override CorrectionDataSourceType Type
        {
            get
            {
                return CorrectionDataSourceType.RadioRover;
            }
        }

        /// <summary>
        /// Not initialised anywhere here, so it is zero until set.
        /// </summary>
        public virtual short BaseStationIndex { get; set; }
        #endregion
    }
}
