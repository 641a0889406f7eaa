using System.Windows.Forms;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.Components.Controls.Rtk
{
    /// <summary>
    /// Base panel for the correction source of an RTK survey. The base keeps the source it is
    /// given and hands it back; panels with fields build it from them.
    /// </summary>
    public class CorrectionDataSourceControl : UserControl
    {
        private ICorrectionDataSource _correctionDataSource;

        /// <summary>
        /// Only for the WinForms Designer; Rtk stays null.
        /// </summary>
        protected CorrectionDataSourceControl()
        {
        }

        protected CorrectionDataSourceControl(IBrasatecRtkSurvey rtk)
        {
            Rtk = rtk;
        }

        /// <summary>
        /// The survey that creates the correction sources.
        /// </summary>
        protected IBrasatecRtkSurvey Rtk { get; private set; }

        public virtual ICorrectionDataSource CorrectionDataSource
        {
            get { return _correctionDataSource; }
            set { _correctionDataSource = value; }
        }
    }
}
