using System.Drawing;
using System.Windows.Forms;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.Components.Controls.Rtk
{
    /// <summary>
    /// Panel for a modem on the controller: its serial port and the SIM PIN.
    /// </summary>
    internal class LinkParameterControllerModemControl : LinkParameterControl
    {
        private Label labelPort;
        private NumericUpDown numericUpDownPort;
        private Label labelPin;
        private TextBox textBoxPin;

        internal LinkParameterControllerModemControl(IBrasatecRtkSurvey rtk)
            : base(rtk)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every read creates a new parameter from the survey and fills it from the fields.
        /// </summary>
        public override ILinkParameter LinkParameter
        {
            get
            {
                var linkParameter = (ILinkParameterControllerModemSettings)Rtk.CreateLinkParameter(LinkParameterType.ControllerModem);
                linkParameter.Port = (int)numericUpDownPort.Value;
                linkParameter.Pin = textBoxPin.Text;
                return linkParameter;
            }
            set
            {
                var settings = value as ILinkParameterControllerModemSettings;
                if (settings != null)
                {
                    // NumericUpDown throws for a port outside 0..255.
                    numericUpDownPort.Value = settings.Port;
                    textBoxPin.Text = settings.Pin;
                }
            }
        }

        private void InitializeComponent()
        {
            labelPort = new Label { Text = "Port", AutoSize = true, Location = new Point(3, 6) };
            numericUpDownPort = new NumericUpDown { Name = "numericUpDownPort", Location = new Point(75, 3), Size = new Size(142, 20), Maximum = 255 };
            labelPin = new Label { Text = "PIN", AutoSize = true, Location = new Point(3, 32) };
            textBoxPin = new TextBox { Name = "textBoxPin", Location = new Point(75, 29), Size = new Size(142, 20), UseSystemPasswordChar = true };
            SuspendLayout();
            Controls.AddRange(new Control[] { labelPort, numericUpDownPort, labelPin, textBoxPin });
            Name = "LinkParameterControllerModemControl";
            Size = new Size(229, 56);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
