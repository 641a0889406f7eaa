using System;
using System.Drawing;
using System.Windows.Forms;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.Components.Controls.Rtk
{
    /// <summary>
    /// Panel for an external radio on a serial port: port, baud rate, data bits, stop bits and
    /// parity.
    /// </summary>
    internal class LinkParameterExternalRadioControl : LinkParameterControl
    {
        private Label labelPort;
        private NumericUpDown numericUpDownPort;
        private Label labelBaudRate;
        private NumericUpDown numericUpDownBaudRate;
        private Label labelDataBits;
        private NumericUpDown numericUpDownDataBits;
        private Label labelStopBits;
        private NumericUpDown numericUpDownStopBits;
        private Label labelParity;
        private ComboBox comboBoxParity;

        internal LinkParameterExternalRadioControl(IBrasatecRtkSurvey rtk)
            : base(rtk)
        {
            InitializeComponent();
            foreach (Parity parity in Enum.GetValues(typeof(Parity)))
            {
                comboBoxParity.Items.Add(parity);
            }
            comboBoxParity.SelectedItem = Parity.None;
        }

        /// <summary>
        /// Every read creates a new parameter from the survey and fills it from the fields.
        /// </summary>
        public override ILinkParameter LinkParameter
        {
            get
            {
                var linkParameter = (ILinkParameterExternalRadioSettings)Rtk.CreateLinkParameter(LinkParameterType.ExternalRadio);
                linkParameter.Port = (int)numericUpDownPort.Value;
                linkParameter.BaudRate = (int)numericUpDownBaudRate.Value;
                linkParameter.DataBits = (int)numericUpDownDataBits.Value;
                linkParameter.StopBits = (int)numericUpDownStopBits.Value;
                linkParameter.Parity = (Parity)comboBoxParity.SelectedItem;
                return linkParameter;
            }
            set
            {
                var settings = value as ILinkParameterExternalRadioSettings;
                if (settings != null)
                {
                    // NumericUpDown throws for values outside the ranges set below.
                    numericUpDownPort.Value = settings.Port;
                    numericUpDownBaudRate.Value = settings.BaudRate;
                    numericUpDownDataBits.Value = settings.DataBits;
                    numericUpDownStopBits.Value = settings.StopBits;
                    comboBoxParity.SelectedItem = settings.Parity;
                }
            }
        }

        private void InitializeComponent()
        {
            labelPort = new Label { Text = "Port", AutoSize = true, Location = new Point(3, 6) };
            numericUpDownPort = new NumericUpDown { Name = "numericUpDownPort", Location = new Point(75, 3), Size = new Size(142, 20), Maximum = 255 };
            labelBaudRate = new Label { Text = "Baud rate", AutoSize = true, Location = new Point(3, 32) };
            numericUpDownBaudRate = new NumericUpDown { Name = "numericUpDownBaudRate", Location = new Point(75, 29), Size = new Size(142, 20), Maximum = 921600 };
            labelDataBits = new Label { Text = "Data bits", AutoSize = true, Location = new Point(3, 58) };
            numericUpDownDataBits = new NumericUpDown { Name = "numericUpDownDataBits", Location = new Point(75, 55), Size = new Size(142, 20), Maximum = 8 };
            labelStopBits = new Label { Text = "Stop bits", AutoSize = true, Location = new Point(3, 84) };
            numericUpDownStopBits = new NumericUpDown { Name = "numericUpDownStopBits", Location = new Point(75, 81), Size = new Size(142, 20), Maximum = 2 };
            labelParity = new Label { Text = "Parity", AutoSize = true, Location = new Point(3, 110) };
            comboBoxParity = new ComboBox { Name = "comboBoxParity", Location = new Point(75, 107), Size = new Size(142, 21), DropDownStyle = ComboBoxStyle.DropDownList };
            SuspendLayout();
            Controls.AddRange(new Control[] { labelPort, numericUpDownPort, labelBaudRate, numericUpDownBaudRate, labelDataBits, numericUpDownDataBits,
                                              labelStopBits, numericUpDownStopBits, labelParity, comboBoxParity });
            Name = "LinkParameterExternalRadioControl";
            Size = new Size(229, 134);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
