using System.Drawing;
using System.Windows.Forms;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.Components.Controls.Rtk
{
    /// <summary>
    /// Panel for the receiver's internal modem link: the SIM PIN.
    /// </summary>
    internal class LinkParameterInternalModemControl : LinkParameterControl
    {
        private Label labelPin;
        private TextBox textBoxPin;

        internal LinkParameterInternalModemControl(IBrasatecRtkSurvey rtk)
            : base(rtk)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every read creates a new parameter from the survey and fills it from the field.
        /// </summary>
        public override ILinkParameter LinkParameter
        {
            get
            {
                var linkParameter = (ILinkParameterInternalModemSettings)Rtk.CreateLinkParameter(LinkParameterType.InternalModem);
                linkParameter.Pin = textBoxPin.Text;
                return linkParameter;
            }
            set
            {
                var settings = value as ILinkParameterInternalModemSettings;
                if (settings != null)
                {
                    textBoxPin.Text = settings.Pin;
                }
            }
        }

        private void InitializeComponent()
        {
            labelPin = new Label { Text = "PIN", AutoSize = true, Location = new Point(3, 6) };
            textBoxPin = new TextBox { Name = "textBoxPin", Location = new Point(75, 3), Size = new Size(142, 20), UseSystemPasswordChar = true };
            SuspendLayout();
            Controls.AddRange(new Control[] { labelPin, textBoxPin });
            Name = "LinkParameterInternalModemControl";
            Size = new Size(229, 30);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
