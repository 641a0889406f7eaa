using System.Drawing;
using System.Windows.Forms;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.Components.Controls.Rtk
{
    /// <summary>
    /// Panel for a GSM correction source dialled through an external modem: data format, dial-in
    /// init command, dial command, number and hang-up command, and a read-only status box.
    /// </summary>
    internal class CorrectionDataSourceGsmControl : CorrectionDataSourceGSMControlBase
    {
        private Label labelDataFormat;
        private ComboBox comboBoxDataFormat;
        private Label labelInitCommand;
        private TextBox textBoxDialInInitCommand;
        private Label labelDialCommand;
        private TextBox textBoxDialInCommand;
        private Label labelDialInNumber;
        private TextBox textBoxDialInNumber;
        private Label labelHangUpCommand;
        private TextBox textBoxHangUpCommand;
        private Label labelStatus;
        private TextBox textBoxConnStatus;

        internal CorrectionDataSourceGsmControl(IBrasatecRtkSurvey rtk)
            : base(rtk)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every read builds a new source from the fields and subscribes the status handler to it.
        /// With no format selected, the new source keeps its own default format.
        /// </summary>
        public override ICorrectionDataSource CorrectionDataSource
        {
            get
            {
                var cds = (ICorrectionDataSourceGSMSettings)Rtk.CreateCorrectionDataSource(CorrectionDataSourceType.GSM);
                if (comboBoxDataFormat.SelectedItem != null)
                    cds.DataFormat = (CorrectionDataFormat)comboBoxDataFormat.SelectedItem;
                cds.DialInitCommand = textBoxDialInInitCommand.Text;
                cds.DialCommand = textBoxDialInCommand.Text;
                cds.DialInNumber = textBoxDialInNumber.Text;
                cds.HangUpCommand = textBoxHangUpCommand.Text;
                cds.DialInStatusChanged += CorrectionDataSourceOnDialInStatusChanged;
                return cds;
            }
            set
            {
                var settings = value as ICorrectionDataSourceGSMSettings;
                if (settings != null)
                {
                    comboBoxDataFormat.Items.Clear();
                    foreach (var format in settings.ListSupportedCorrectionDataFormats())
                    {
                        comboBoxDataFormat.Items.Add(format);
                    }
                    comboBoxDataFormat.SelectedItem = settings.DataFormat;
                    textBoxDialInInitCommand.Text = settings.DialInitCommand;
                    textBoxDialInCommand.Text = settings.DialCommand;
                    textBoxDialInNumber.Text = settings.DialInNumber;
                    textBoxHangUpCommand.Text = settings.HangUpCommand;
                    settings.DialInStatusChanged += CorrectionDataSourceOnDialInStatusChanged;
                }
            }
        }

        protected override Control StatusControl
        {
            get { return textBoxConnStatus; }
        }

        private void InitializeComponent()
        {
            labelDataFormat = new Label { Text = "Data format", AutoSize = true, Location = new Point(3, 6) };
            comboBoxDataFormat = new ComboBox { Name = "comboBoxDataFormat", Location = new Point(90, 3), Size = new Size(127, 21), DropDownStyle = ComboBoxStyle.DropDownList };
            labelInitCommand = new Label { Text = "Init command", AutoSize = true, Location = new Point(3, 33) };
            textBoxDialInInitCommand = new TextBox { Name = "textBoxDialInInitCommand", Location = new Point(90, 30), Size = new Size(127, 20) };
            labelDialCommand = new Label { Text = "Dial command", AutoSize = true, Location = new Point(3, 59) };
            textBoxDialInCommand = new TextBox { Name = "textBoxDialInCommand", Location = new Point(90, 56), Size = new Size(127, 20) };
            labelDialInNumber = new Label { Text = "Dial-in number", AutoSize = true, Location = new Point(3, 85) };
            textBoxDialInNumber = new TextBox { Name = "textBoxDialInNumber", Location = new Point(90, 82), Size = new Size(127, 20) };
            labelHangUpCommand = new Label { Text = "Hang-up command", AutoSize = true, Location = new Point(3, 111) };
            textBoxHangUpCommand = new TextBox { Name = "textBoxHangUpCommand", Location = new Point(90, 108), Size = new Size(127, 20) };
            labelStatus = new Label { Text = "Connection Status:", AutoSize = true, Location = new Point(3, 137) };
            textBoxConnStatus = new TextBox { Name = "textBoxConnStatus", Location = new Point(90, 134), Size = new Size(127, 20), ReadOnly = true };
            SuspendLayout();
            Controls.AddRange(new Control[] { labelDataFormat, comboBoxDataFormat, labelInitCommand, textBoxDialInInitCommand, labelDialCommand, textBoxDialInCommand,
                                              labelDialInNumber, textBoxDialInNumber, labelHangUpCommand, textBoxHangUpCommand, labelStatus, textBoxConnStatus });
            Name = "CorrectionDataSourceGsmControl";
            Size = new Size(229, 160);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
