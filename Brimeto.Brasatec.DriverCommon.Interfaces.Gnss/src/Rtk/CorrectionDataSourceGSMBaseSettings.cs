/*
 * Abstract GSM correction-source settings. Subclasses supply the source type, the data format and
 * the supported formats. This class holds the dial-in command strings and raises the dial-in
 * status event.
 */
using System;
using System.Collections.Generic;

using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk
{
    public abstract class CorrectionDataSourceGSMBaseSettings : ICorrectionDataSourceGSMBaseSettings
    {
        #region ICorrectionDataSourceGSMBaseSettings

        public abstract CorrectionDataSourceType Type { get; }
        public abstract IEnumerable<CorrectionDataFormat> ListSupportedCorrectionDataFormats();
        public abstract CorrectionDataFormat DataFormat { get; set; }
        public virtual event EventHandler<DialInStatusChangedEventArgs> DialInStatusChanged;
        public virtual string DialInitCommand { get; set; }
        public virtual string DialCommand { get; set; }
        public virtual string DialInNumber { get; set; }
        #endregion

        /// <summary>
        /// Internal, so only code in this assembly can raise DialInStatusChanged; with no
        /// subscribers the call does nothing.
        /// </summary>
        internal void OnDialInStatusChanged(DialInStatusChangedEventArgs dialInStatusChangedEventArgs)
        {
            if (DialInStatusChanged != null)
                DialInStatusChanged(this, dialInStatusChangedEventArgs);
        }
    }
}
