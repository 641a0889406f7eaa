using System.Drawing;
using System.Windows.Forms;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.Components.Controls.Rtk
{
    /// <summary>
    /// Panel for a rover taking corrections over radio: data format and the index of the base
    /// station to listen to.
    /// </summary>
    internal class CorrectionDataSourceRadioRoverControl : CorrectionDataSourceControl
    {
        private Label labelDataFormat;
        private ComboBox comboBoxDataFormat;
        private Label labelBaseStationIndex;
        private NumericUpDown numericUpDownBaseStationIndex;

        internal CorrectionDataSourceRadioRoverControl(IBrasatecRtkSurvey rtk)
            : base(rtk)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every read builds a new source from the fields. With no format selected, the new source
        /// keeps its own default format.
        /// </summary>
        public override ICorrectionDataSource CorrectionDataSource
        {
            get
            {
                var cds = (ICorrectionDataSourceRadioRoverSettings)Rtk.CreateCorrectionDataSource(CorrectionDataSourceType.RadioRover);
                if (comboBoxDataFormat.SelectedItem != null)
                    cds.DataFormat = (CorrectionDataFormat)comboBoxDataFormat.SelectedItem;
                cds.BaseStationIndex = (short)numericUpDownBaseStationIndex.Value;
                return cds;
            }
            set
            {
                var settings = value as ICorrectionDataSourceRadioRoverSettings;
                if (settings != null)
                {
                    comboBoxDataFormat.Items.Clear();
                    foreach (var format in settings.ListSupportedCorrectionDataFormats())
                    {
                        comboBoxDataFormat.Items.Add(format);
                    }
                    comboBoxDataFormat.SelectedItem = settings.DataFormat;
                    numericUpDownBaseStationIndex.Value = settings.BaseStationIndex;
                }
            }
        }

        private void InitializeComponent()
        {
            labelDataFormat = new Label { Text = "Data format", AutoSize = true, Location = new Point(3, 6) };
            comboBoxDataFormat = new ComboBox { Name = "comboBoxDataFormat", Location = new Point(90, 3), Size = new Size(127, 21), DropDownStyle = ComboBoxStyle.DropDownList };
            labelBaseStationIndex = new Label { Text = "Base station", AutoSize = true, Location = new Point(3, 33) };
            numericUpDownBaseStationIndex = new NumericUpDown { Name = "numericUpDownBaseStationIndex", Location = new Point(90, 30), Size = new Size(127, 20),
                                                                Minimum = short.MinValue, Maximum = short.MaxValue };
            SuspendLayout();
            Controls.AddRange(new Control[] { labelDataFormat, comboBoxDataFormat, labelBaseStationIndex, numericUpDownBaseStationIndex });
            Name = "CorrectionDataSourceRadioRoverControl";
            Size = new Size(229, 56);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
