/*
 * Radio correction settings for a base station, reporting RadioBase as the type. They add a name,
 * code, station index, coordinates and antenna height to the format list passed to the base class.
 */
using System;
using System.Collections.Generic;

using Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk
{
    public class CorrectionDataSourceRadioBaseSettings : CorrectionDataSourceRadioSettings, ICorrectionDataSourceRadioBaseSettings
    {
        /// <summary>
        /// The supported formats come from the caller and are kept by the base class as given.
        /// DataFormat is not set here, so it starts at the enum's default value.
        /// </summary>
        public CorrectionDataSourceRadioBaseSettings(IEnumerable<CorrectionDataFormat> correctionDataFormats)
            :base(correctionDataFormats)
        {
        }

        #region ICorrectionDataSourceRadioBaseSettings
        public virtual Coordinates Coordinates { get; set; }
        public virtual double AntennaHeight { get; set; }
        public virtual string Name { get; set; }
        public virtual string Code { get; set; }
        public override CorrectionDataSourceType Type
        {
            get
            {
                return CorrectionDataSourceType.RadioBase;
            }
        }
        public virtual short StationIndex { get; set; }

        #endregion
    }
}
