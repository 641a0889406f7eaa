using System.Windows.Forms;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.Components.Controls.Rtk
{
    /// <summary>
    /// Base panel for the link settings of an RTK survey. The base keeps the parameter it is
    /// given and hands it back; panels with fields build it from them.
    /// </summary>
    public class LinkParameterControl : UserControl
    {
        private ILinkParameter _linkParameter;

        /// <summary>
        /// Only for the WinForms Designer; Rtk stays null.
        /// </summary>
        protected LinkParameterControl()
        {
        }

        protected LinkParameterControl(IBrasatecRtkSurvey rtk)
        {
            Rtk = rtk;
        }

        /// <summary>
        /// The survey that creates the link parameters.
        /// </summary>
        protected IBrasatecRtkSurvey Rtk { get; private set; }

        public virtual ILinkParameter LinkParameter
        {
            get { return _linkParameter; }
            set { _linkParameter = value; }
        }
    }
}
