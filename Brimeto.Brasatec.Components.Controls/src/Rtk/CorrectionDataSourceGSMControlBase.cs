using System;
using System.Windows.Forms;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.Components.Controls.Rtk
{
    /// <summary>
    /// Base panel for GSM correction sources: shows the modem's dial-in status in the panel's
    /// status control.
    /// </summary>
    public abstract class CorrectionDataSourceGSMControlBase : CorrectionDataSourceControl
    {
        /// <summary>
        /// Only for the WinForms Designer; Rtk stays null.
        /// </summary>
        protected CorrectionDataSourceGSMControlBase()
        {
        }

        protected CorrectionDataSourceGSMControlBase(IBrasatecRtkSurvey rtk)
            : base(rtk)
        {
        }

        /// <summary>
        /// The control whose text shows the dial-in status.
        /// </summary>
        protected abstract Control StatusControl { get; }

        /// <summary>
        /// Subscribed to a source's DialInStatusChanged; writes the status on the GUI thread.
        /// </summary>
        protected void CorrectionDataSourceOnDialInStatusChanged(object sender, DialInStatusChangedEventArgs e)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<object, DialInStatusChangedEventArgs>(CorrectionDataSourceOnDialInStatusChanged), sender, e);
                return;
            }
            StatusControl.Text = e.Status.ToString();
        }
    }
}
