using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Settings for IBrasatecRtkSurvey.StartSurvey: the link, the correction source on it and the
    /// optional RTK features. Each part is created through the matching Create* method.
    /// </summary>
    public class SurveySettings
    {
        public SurveySettings()
        {
            Features = new List<IRtkFeature>();
        }

        public ILinkParameter LinkParameter { get; set; }

        public ICorrectionDataSource CorrectionDataSource { get; set; }

        /// <summary>
        /// Starts empty, never null.
        /// </summary>
        public IEnumerable<IRtkFeature> Features { get; set; }
    }
}
