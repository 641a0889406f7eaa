using System;
using System.Drawing;
using System.Windows.Forms;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.Components.Controls.Rtk
{
    /// <summary>
    /// Panel for RTX corrections received by satellite: the ITRF epoch and the tectonic plate.
    /// </summary>
    internal class CorrectionDataSourceRtxControl : CorrectionDataSourceControl
    {
        private Label labelEpoch;
        private ComboBox comboBoxEpoch;
        private Label labelTectonicPlate;
        private ComboBox comboBoxTectonicPlate;

        internal CorrectionDataSourceRtxControl(IBrasatecRtkSurvey rtk)
            : base(rtk)
        {
            InitializeComponent();
            foreach (TectonicPlate plate in Enum.GetValues(typeof(TectonicPlate)))
            {
                comboBoxTectonicPlate.Items.Add(plate);
            }
            comboBoxTectonicPlate.SelectedItem = TectonicPlate.Unknown;
        }

        /// <summary>
        /// Every read builds a new source from the fields. An epoch must be selected: with none,
        /// unboxing null throws.
        /// </summary>
        public override ICorrectionDataSource CorrectionDataSource
        {
            get
            {
                var cds = (ICorrectionDataSourceRtxSettings)Rtk.CreateCorrectionDataSource(CorrectionDataSourceType.RTXViaSatellite);
                cds.Epoch = (ITRF2008Epoch)comboBoxEpoch.SelectedItem;
                cds.TectonicPlate = (TectonicPlate)comboBoxTectonicPlate.SelectedItem;
                return cds;
            }
            set
            {
                var settings = value as ICorrectionDataSourceRtxSettings;
                if (settings != null)
                {
                    comboBoxEpoch.Items.Clear();
                    foreach (ITRF2008Epoch epoch in settings.ListSupportedITRFEpochs())
                    {
                        comboBoxEpoch.Items.Add(epoch);
                    }
                    comboBoxEpoch.SelectedItem = settings.Epoch;
                    comboBoxTectonicPlate.SelectedItem = settings.TectonicPlate;
                }
            }
        }

        private void InitializeComponent()
        {
            labelEpoch = new Label { Text = "Epoch", AutoSize = true, Location = new Point(3, 6) };
            comboBoxEpoch = new ComboBox { Name = "comboBoxEpoch", Location = new Point(90, 3), Size = new Size(127, 21), DropDownStyle = ComboBoxStyle.DropDownList };
            labelTectonicPlate = new Label { Text = "Tectonic plate", AutoSize = true, Location = new Point(3, 33) };
            comboBoxTectonicPlate = new ComboBox { Name = "comboBoxTectonicPlate", Location = new Point(90, 30), Size = new Size(127, 21), DropDownStyle = ComboBoxStyle.DropDownList };
            SuspendLayout();
            Controls.AddRange(new Control[] { labelEpoch, comboBoxEpoch, labelTectonicPlate, comboBoxTectonicPlate });
            Name = "CorrectionDataSourceRtxControl";
            Size = new Size(229, 56);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
