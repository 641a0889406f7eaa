using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Brimeto.Brasatec.Components.Controls.Windows.Common;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.Components.Controls.Rtk
{
    /// <summary>
    /// Panel for a base sending corrections over radio: data format, station name, code and
    /// index, base coordinates and antenna height.
    /// </summary>
    internal class CorrectionDataSourceRadioBaseControl : CorrectionDataSourceControl
    {
        private Label labelDataFormat;
        private ComboBox comboBoxDataFormat;
        private Label labelName;
        private TextBox textBoxName;
        private Label labelCode;
        private TextBox textBoxCode;
        private Label labelStationIndex;
        private NumericUpDown numericUpDownStationIndex;
        private Label labelAntennaHeight;
        private TextBox textBoxAntennaHeight;
        private CoordinatesControl coordinatesControl;

        internal CorrectionDataSourceRadioBaseControl(IBrasatecRtkSurvey rtk)
            : base(rtk)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every read builds a new source from the fields. With no format selected, the new source
        /// keeps its own default format; the antenna height is read with the invariant culture, so
        /// "1.5" is 1.5 m, and text that is no number throws.
        /// </summary>
        public override ICorrectionDataSource CorrectionDataSource
        {
            get
            {
                var cds = (ICorrectionDataSourceRadioBaseSettings)Rtk.CreateCorrectionDataSource(CorrectionDataSourceType.RadioBase);
                if (comboBoxDataFormat.SelectedItem != null)
                    cds.DataFormat = (CorrectionDataFormat)comboBoxDataFormat.SelectedItem;
                cds.Name = textBoxName.Text;
                cds.Code = textBoxCode.Text;
                cds.StationIndex = (short)numericUpDownStationIndex.Value;
                cds.AntennaHeight = double.Parse(textBoxAntennaHeight.Text, NumberStyles.Float, CultureInfo.InvariantCulture);
                cds.Coordinates = coordinatesControl.Coordinates;
                return cds;
            }
            set
            {
                var settings = value as ICorrectionDataSourceRadioBaseSettings;
                if (settings != null)
                {
                    comboBoxDataFormat.Items.Clear();
                    foreach (var format in settings.ListSupportedCorrectionDataFormats())
                    {
                        comboBoxDataFormat.Items.Add(format);
                    }
                    comboBoxDataFormat.SelectedItem = settings.DataFormat;
                    textBoxName.Text = settings.Name;
                    textBoxCode.Text = settings.Code;
                    numericUpDownStationIndex.Value = settings.StationIndex;
                    textBoxAntennaHeight.Text = settings.AntennaHeight.ToString(CultureInfo.InvariantCulture);
                    coordinatesControl.Coordinates = settings.Coordinates;
                }
            }
        }

        private void InitializeComponent()
        {
            labelDataFormat = new Label { Text = "Data format", AutoSize = true, Location = new Point(3, 6) };
            comboBoxDataFormat = new ComboBox { Name = "comboBoxDataFormat", Location = new Point(90, 3), Size = new Size(127, 21), DropDownStyle = ComboBoxStyle.DropDownList };
            labelName = new Label { Text = "Name", AutoSize = true, Location = new Point(3, 33) };
            textBoxName = new TextBox { Name = "textBoxName", Location = new Point(90, 30), Size = new Size(127, 20) };
            labelCode = new Label { Text = "Code", AutoSize = true, Location = new Point(3, 59) };
            textBoxCode = new TextBox { Name = "textBoxCode", Location = new Point(90, 56), Size = new Size(127, 20) };
            labelStationIndex = new Label { Text = "Station index", AutoSize = true, Location = new Point(3, 85) };
            numericUpDownStationIndex = new NumericUpDown { Name = "numericUpDownStationIndex", Location = new Point(90, 82), Size = new Size(127, 20),
                                                            Minimum = short.MinValue, Maximum = short.MaxValue };
            labelAntennaHeight = new Label { Text = "Antenna height", AutoSize = true, Location = new Point(3, 111) };
            textBoxAntennaHeight = new TextBox { Name = "textBoxAntennaHeight", Location = new Point(90, 108), Size = new Size(127, 20), Text = "0" };
            coordinatesControl = new CoordinatesControl { Name = "coordinatesControl", Location = new Point(0, 134), Size = new Size(220, 79) };
            SuspendLayout();
            Controls.AddRange(new Control[] { labelDataFormat, comboBoxDataFormat, labelName, textBoxName, labelCode, textBoxCode,
                                              labelStationIndex, numericUpDownStationIndex, labelAntennaHeight, textBoxAntennaHeight, coordinatesControl });
            Name = "CorrectionDataSourceRadioBaseControl";
            Size = new Size(229, 216);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
