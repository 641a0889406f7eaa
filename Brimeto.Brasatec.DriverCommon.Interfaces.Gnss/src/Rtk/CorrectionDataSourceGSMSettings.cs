/*
 * Concrete GSM correction-source settings that report the GSM type, offer three data formats and
 * default to RTCM23, and add a hang-up command string.
 */
using System;
using System.Collections.Generic;

using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk
{
    public class CorrectionDataSourceGSMSettings : CorrectionDataSourceGSMBaseSettings, ICorrectionDataSourceGSMSettings
    {
        public CorrectionDataSourceGSMSettings()
        {
            // Sets the default through the overridden auto-property, so a new instance starts at
            // RTCM23 rather than at the enum's default value.
            DataFormat = CorrectionDataFormat.RTCM23;
        }
        #region ICorrectionDataSourceGSMSettings

        public override CorrectionDataSourceType Type
        {
            get
            {
                return CorrectionDataSourceType.GSM;
            }
        }

        /// <summary>
        /// An iterator, so each enumeration yields the same three formats afresh, in this order.
        /// </summary>
        public override IEnumerable<CorrectionDataFormat> ListSupportedCorrectionDataFormats()
        {
            yield return CorrectionDataFormat.RTCM23;
            yield return CorrectionDataFormat.RTCM30;
            yield return CorrectionDataFormat.CMRPLUS;
        }

        public override CorrectionDataFormat DataFormat { get; set; }
        public string HangUpCommand { get; set; }
        #endregion
    }
}
