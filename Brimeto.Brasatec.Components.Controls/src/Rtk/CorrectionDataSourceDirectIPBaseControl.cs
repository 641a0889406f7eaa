/*
 * Shows a DirectIP base correction source as a WinForms panel. Survey settings flow into the
 * fields through OnLoad or the CorrectionDataSource setter, and the getter turns the current
 * fields back into a new source created by Rtk. The setter is the only code that fills the format
 * list, so the format that OnLoad selects only shows up once the setter has run. The getter and
 * the setter both subscribe the panel to ConnectionStatusChanged, whose handler moves to the UI
 * thread and writes a status text. Rtk comes from the base class and is passed in at construction.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Brimeto.Brasatec.Components.Controls.Windows.Common;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.Components.Controls.Rtk
{
    /// <summary>
    /// Panel for a DirectIP base correction source. It holds the server address, port, data format
    /// and base coordinates, and shows live connection status.
    /// </summary>
    internal class CorrectionDataSourceDirectIPBaseControl : CorrectionDataSourceControl
    {
        private IContainer components;
        private Label labelServerAdress;
        private TextBox textBoxServerAdress;
        private GroupBox groupBox1;
        private Label labelRTKDataType;
        /// <summary>
        /// Holds the formats supported by the last source assigned to the setter. The getter casts
        /// the selected item back to CorrectionDataFormat, so only values of that type belong in
        /// Items.
        /// </summary>
        private ComboBox comboBox1;
        private NumericUpDown numericUpDownPort;
        private Label labelServerport;
        private Label lblConnSts;
        /// <summary>
        /// Read-only. OnLoad clears it, and otherwise only the status handler writes to it.
        /// </summary>
        private TextBox textBoxConnStatus;
        private Label labelCoordinates;
        /// <summary>
        /// Holds the base coordinates, which are copied to and from the source's Coordinates in
        /// OnLoad, the getter and the setter.
        /// </summary>
        private CoordinatesControl coordinatesControl;

        internal CorrectionDataSourceDirectIPBaseControl(IBrasatecRtkSurvey rtk)
            : base(rtk)
        {
            // The designer leaves Coordinates null and the port at 0 until OnLoad or the setter
            // fills them.
            InitializeComponent();
        }

        /// <summary>
        /// Refills the fields from the survey's current source. If Rtk, SurveySettings or
        /// CorrectionDataSource is null, or the source is another type, the designer defaults stay
        /// as they are.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            if ((Rtk == null) || (Rtk.SurveySettings == null) || (Rtk.SurveySettings.CorrectionDataSource == null))
            {
                return;
            }

            // A source of another type, such as a plain DirectIP source, gives null here rather
            // than throwing.
            var surveyCorrectionDataSource = Rtk.SurveySettings.CorrectionDataSource as ICorrectionDataSourceDirectIPBaseSettings;
            if (surveyCorrectionDataSource == null)
            {
                return;
            }
          
            // In a DropDownList, SelectedItem only matches entries already in Items. Items are
            // filled only by the CorrectionDataSource setter, so before that this line selects
            // nothing.
            comboBox1.SelectedItem = surveyCorrectionDataSource.DataFormat;
            textBoxServerAdress.Text = surveyCorrectionDataSource.ServerAddress;
            // NumericUpDown throws ArgumentOutOfRangeException for a port outside 0..65535.
            numericUpDownPort.Value = surveyCorrectionDataSource.ServerPort;
            textBoxConnStatus.Text = "";
            coordinatesControl.Coordinates = surveyCorrectionDataSource.Coordinates;
        }

        public override ICorrectionDataSource CorrectionDataSource
        {
            get
            {
                // Each read builds a new source from the current field values and subscribes this
                // panel to its status changes. With no format selected, the new source keeps its own
                // default format.
                var surveyCorrectionDataSource = (ICorrectionDataSourceDirectIPBaseSettings)Rtk.CreateCorrectionDataSource(CorrectionDataSourceType.DirectIPBase);
                surveyCorrectionDataSource.ServerAddress = textBoxServerAdress.Text;
                // The port box's range, 0..65535, fits in an int.
                surveyCorrectionDataSource.ServerPort = (int)numericUpDownPort.Value;
                if (comboBox1.SelectedItem != null)
                    surveyCorrectionDataSource.DataFormat = (CorrectionDataFormat)comboBox1.SelectedItem;
                surveyCorrectionDataSource.Coordinates = coordinatesControl.Coordinates;
                surveyCorrectionDataSource.ConnectionStatusChanged += CorrectionDataSourceOnConnectionStatusChanged;
                return surveyCorrectionDataSource;
            }

            set
            {
                // A null value or a source of another type is ignored, and every field keeps its
                // current value.
                var correctionDataSource = value as ICorrectionDataSourceDirectIPBaseSettings;
                if (correctionDataSource != null)
                {
                    textBoxServerAdress.Text = correctionDataSource.ServerAddress;
                    numericUpDownPort.Value = correctionDataSource.ServerPort;
                    coordinatesControl.Coordinates = correctionDataSource.Coordinates;
                    correctionDataSource.ConnectionStatusChanged += CorrectionDataSourceOnConnectionStatusChanged;
                    // Clearing first stops repeated assignments from stacking duplicate formats.
                    // The selection is set only after the list is refilled, so the format can be
                    // found in it.
                    comboBox1.Items.Clear();
                    foreach (CorrectionDataFormat surveyDataFormat in correctionDataSource.ListSupportedCorrectionDataFormats())
                    {
                        comboBox1.Items.Add(surveyDataFormat);
                    }
                    // If the source's format is not in its own supported list, nothing is
                    // selected, and the getter then leaves a new source at its default format.
                    comboBox1.SelectedItem = correctionDataSource.DataFormat;  
                }
            }
        }

        /// <summary>
        /// Handles events from every source the getter or the setter has subscribed to, so the box
        /// shows whichever status arrived last.
        /// </summary>
        private void CorrectionDataSourceOnConnectionStatusChanged(object sender, NtripConnectionStatusChangedEventArgs ntripConnectionStatusChangedEventArgs)
        {
            //Ensure that this is our Gui Thread
            if (InvokeRequired)
            {
                //Not our gui thread, reinvoke on proper thread
                Invoke(new Action<object, NtripConnectionStatusChangedEventArgs>(CorrectionDataSourceOnConnectionStatusChanged), sender, ntripConnectionStatusChangedEventArgs);
                return;
            }
            // Only the PPP stages have text here; any other status throws.
            switch (ntripConnectionStatusChangedEventArgs.Status)
            {
                case GPRSNtripStartStatus.Prepare: textBoxConnStatus.Text = "Preparing."; break;
                case GPRSNtripStartStatus.CheckPPP: textBoxConnStatus.Text = "Checking PPP."; break;
                case GPRSNtripStartStatus.InitPPP: textBoxConnStatus.Text = "Initializing PPP."; break;
                case GPRSNtripStartStatus.CheckPin: textBoxConnStatus.Text = "Checking PIN."; break;
                case GPRSNtripStartStatus.StartPPP: textBoxConnStatus.Text = "Starting PPP."; break;
                case GPRSNtripStartStatus.PPPRunning: textBoxConnStatus.Text = "PPP Running"; break;
                // When this runs through Invoke, the exception is raised on the UI thread and
                // Invoke also rethrows it to the thread that raised the event.
                default: throw new ArgumentOutOfRangeException();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Nothing in this class assigns components, so the child controls are released by
            // base.Dispose through the Controls collection.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The port box runs from 0, the NumericUpDown default minimum, to 65535, the highest
        /// TCP/UDP port number.
        /// </summary>
        private void InitializeComponent()
        {
            labelServerAdress = new Label();
            textBoxServerAdress = new TextBox();
            groupBox1 = new GroupBox();
            coordinatesControl = new CoordinatesControl();
            labelCoordinates = new Label();
            textBoxConnStatus = new TextBox();
            lblConnSts = new Label();
            numericUpDownPort = new NumericUpDown();
            labelServerport = new Label();
            comboBox1 = new ComboBox();
            labelRTKDataType = new Label();
            groupBox1.SuspendLayout();
            ((ISupportInitialize)numericUpDownPort).BeginInit();
            SuspendLayout();
            // 
            // labelServerAdress
            // 
            labelServerAdress.AutoSize = true;
            labelServerAdress.Location = new Point(3, 56);
            labelServerAdress.Name = "labelServerAdress";
            labelServerAdress.Size = new Size(76, 13);
            labelServerAdress.TabIndex = 3;
            labelServerAdress.Text = "Server Adress:";
            // 
            // textBoxServerAdress
            // 
            textBoxServerAdress.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textBoxServerAdress.Location = new Point(21, 72);
            textBoxServerAdress.Name = "textBoxServerAdress";
            textBoxServerAdress.Size = new Size(188, 20);
            textBoxServerAdress.TabIndex = 4;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(coordinatesControl);
            groupBox1.Controls.Add(labelCoordinates);
            groupBox1.Controls.Add(textBoxConnStatus);
            groupBox1.Controls.Add(lblConnSts);
            groupBox1.Controls.Add(numericUpDownPort);
            groupBox1.Controls.Add(labelServerport);
            groupBox1.Controls.Add(comboBox1);
            groupBox1.Controls.Add(labelRTKDataType);
            groupBox1.Controls.Add(textBoxServerAdress);
            groupBox1.Controls.Add(labelServerAdress);
            groupBox1.Dock = DockStyle.Fill;
            groupBox1.Location = new Point(0, 0);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(218, 451);
            groupBox1.TabIndex = 9;
            groupBox1.TabStop = false;
            groupBox1.Text = "DirectIP Base settings";
            // 
            // coordinatesControl
            // 
            coordinatesControl.Coordinates = null;
            coordinatesControl.HeightLabel = "Height";
            coordinatesControl.Location = new Point(4, 152);
            coordinatesControl.Name = "coordinatesControl";
            coordinatesControl.Size = new Size(205, 79);
            coordinatesControl.TabIndex = 26;
            // 
            // labelCoordinates
            // 
            labelCoordinates.AutoSize = true;
            labelCoordinates.Location = new Point(3, 135);
            labelCoordinates.Name = "labelCoordinates";
            labelCoordinates.Size = new Size(66, 13);
            labelCoordinates.TabIndex = 25;
            labelCoordinates.Text = "Coordinates:";
            // 
            // textBoxConnStatus
            // 
            textBoxConnStatus.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBoxConnStatus.Location = new Point(21, 425);
            textBoxConnStatus.Name = "textBoxConnStatus";
            textBoxConnStatus.ReadOnly = true;
            textBoxConnStatus.Size = new Size(188, 20);
            textBoxConnStatus.TabIndex = 15;
            // 
            // lblConnSts
            // 
            lblConnSts.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblConnSts.AutoSize = true;
            lblConnSts.BackColor = Color.Transparent;
            lblConnSts.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblConnSts.Location = new Point(3, 409);
            lblConnSts.Name = "lblConnSts";
            lblConnSts.Size = new Size(97, 13);
            lblConnSts.TabIndex = 14;
            lblConnSts.Text = "Connection Status:";
            // 
            // numericUpDownPort
            // 
            numericUpDownPort.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            numericUpDownPort.Location = new Point(21, 111);
            numericUpDownPort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            numericUpDownPort.Name = "numericUpDownPort";
            numericUpDownPort.Size = new Size(188, 20);
            numericUpDownPort.TabIndex = 6;
            // 
            // labelServerport
            // 
            labelServerport.AutoSize = true;
            labelServerport.Location = new Point(3, 95);
            labelServerport.Name = "labelServerport";
            labelServerport.Size = new Size(63, 13);
            labelServerport.TabIndex = 5;
            labelServerport.Text = "Server Port:";
            // 
            // comboBox1
            // 
            comboBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox1.FormattingEnabled = true;
            comboBox1.Location = new Point(21, 32);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new Size(188, 21);
            comboBox1.TabIndex = 2;
            // 
            // labelRTKDataType
            // 
            labelRTKDataType.AutoSize = true;
            labelRTKDataType.Location = new Point(3, 16);
            labelRTKDataType.Name = "labelRTKDataType";
            labelRTKDataType.Size = new Size(85, 13);
            labelRTKDataType.TabIndex = 1;
            labelRTKDataType.Text = "RTK Data Type:";
            // 
            // CorrectionDataSourceDirectIPBaseControl
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(groupBox1);
            Name = "CorrectionDataSourceDirectIPBaseControl";
            Size = new Size(218, 451);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((ISupportInitialize)numericUpDownPort).EndInit();
            ResumeLayout(false);
        }
    }
}
