using System.Drawing;
using System.Windows.Forms;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.Components.Controls.Rtk
{
    /// <summary>
    /// Panel for a modem reached over Bluetooth: the device address, its Bluetooth PIN and the
    /// modem's SIM PIN.
    /// </summary>
    internal class LinkParameterBluetoothModemControl : LinkParameterControl
    {
        private Label labelAddress;
        private TextBox textBoxAddress;
        private Label labelBluetoothPin;
        private TextBox textBoxBluetoothPin;
        private Label labelModemPin;
        private TextBox textBoxModemPin;

        internal LinkParameterBluetoothModemControl(IBrasatecRtkSurvey rtk)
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
                var linkParameter = (ILinkParameterBluetoothModemSettings)Rtk.CreateLinkParameter(LinkParameterType.BluetoothModem);
                linkParameter.BluetoothAddress = textBoxAddress.Text;
                linkParameter.BluetoothPin = textBoxBluetoothPin.Text;
                linkParameter.ModemPin = textBoxModemPin.Text;
                return linkParameter;
            }
            set
            {
                var settings = value as ILinkParameterBluetoothModemSettings;
                if (settings != null)
                {
                    textBoxAddress.Text = settings.BluetoothAddress;
                    textBoxBluetoothPin.Text = settings.BluetoothPin;
                    textBoxModemPin.Text = settings.ModemPin;
                }
            }
        }

        private void InitializeComponent()
        {
            labelAddress = new Label { Text = "Address", AutoSize = true, Location = new Point(3, 6) };
            textBoxAddress = new TextBox { Name = "textBoxAddress", Location = new Point(75, 3), Size = new Size(142, 20) };
            labelBluetoothPin = new Label { Text = "Bluetooth PIN", AutoSize = true, Location = new Point(3, 32) };
            textBoxBluetoothPin = new TextBox { Name = "textBoxBluetoothPin", Location = new Point(75, 29), Size = new Size(142, 20), UseSystemPasswordChar = true };
            labelModemPin = new Label { Text = "Modem PIN", AutoSize = true, Location = new Point(3, 58) };
            textBoxModemPin = new TextBox { Name = "textBoxModemPin", Location = new Point(75, 55), Size = new Size(142, 20), UseSystemPasswordChar = true };
            SuspendLayout();
            Controls.AddRange(new Control[] { labelAddress, textBoxAddress, labelBluetoothPin, textBoxBluetoothPin, labelModemPin, textBoxModemPin });
            Name = "LinkParameterBluetoothModemControl";
            Size = new Size(229, 82);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
