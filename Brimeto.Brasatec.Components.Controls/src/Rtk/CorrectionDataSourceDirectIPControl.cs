/*
 * A WinForms panel for editing a direct-IP correction data source (server address, port and data
 * format) that also shows the source's connection status and received byte count. OnLoad fills the
 * fields from the survey's current source when that source is a direct-IP one. The
 * CorrectionDataSource setter fills the fields and the format list from a given source, and the
 * getter builds a new source from the fields. Both accessors subscribe this control's two handlers
 * to the source's events, and those handlers move onto the UI thread before they write to the
 * read-only boxes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.Components.Controls.Rtk
{
    internal class CorrectionDataSourceDirectIPControl : CorrectionDataSourceControl
    {
        private IContainer components;
        private Label labelServerAdress;
        private TextBox textBoxServerAdress;
        private GroupBox groupBox1;
        private Label labelRTKDataType;
        private ComboBox comboBox1;
        private NumericUpDown numericUpDownPort;
        private Label labelServerport;
        private Label lblConnSts;
        private TextBox textBoxConnStatus;
        private TextBox textBoxBytesReceived;
        private Label lblBytesReceived;

        internal CorrectionDataSourceDirectIPControl(IBrasatecRtkSurvey rtk)
            : base(rtk)
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            // With no Rtk, no settings or no source, the fields keep their designer defaults.
            if ((Rtk == null) || (Rtk.SurveySettings == null) || (Rtk.SurveySettings.CorrectionDataSource == null))
            {
                return;
            }

            // A source of any other kind leaves the fields untouched.
            var surveyCorrectionDataSource = Rtk.SurveySettings.CorrectionDataSource as ICorrectionDataSourceDirectIPSettings;
            if (surveyCorrectionDataSource == null)
            {
                return;
            }
          
            comboBox1.SelectedItem = surveyCorrectionDataSource.DataFormat;
            textBoxServerAdress.Text = surveyCorrectionDataSource.ServerAddress;
            // NumericUpDown.Value throws ArgumentOutOfRangeException for a port outside the
            // designer range of 0 to 65535.
            numericUpDownPort.Value = surveyCorrectionDataSource.ServerPort;
            textBoxConnStatus.Text = "";
        }

        public override ICorrectionDataSource CorrectionDataSource
        {
            get
            {
                // Each read creates a fresh source through the Rtk factory. The cast throws
                // InvalidCastException if that object does not implement the direct-IP settings
                // interface.
                var surveyCorrectionDataSource = (ICorrectionDataSourceDirectIPSettings)Rtk.CreateCorrectionDataSource(CorrectionDataSourceType.DirectIP);
                surveyCorrectionDataSource.ServerAddress = textBoxServerAdress.Text;
                // The cast is lossless because the designer limits the value to whole numbers from
                // 0 to 65535.
                surveyCorrectionDataSource.ServerPort = (int)numericUpDownPort.Value;
                // With no format selected, the new source keeps its own default format.
                if (comboBox1.SelectedItem != null)
                    surveyCorrectionDataSource.DataFormat = (CorrectionDataFormat)comboBox1.SelectedItem;
                // The handlers are attached to the new object on every read, so each returned
                // source reports its status and byte count to this control.
                surveyCorrectionDataSource.ConnectionStatusChanged += CorrectionDataSourceOnConnectionStatusChanged;
                surveyCorrectionDataSource.DataReceived += DataReceived;
                return surveyCorrectionDataSource;
            }

            set
            {
                // Null or a non-direct-IP source is ignored, so the fields and format list stay as
                // they were.
                var correctionDataSource = value as ICorrectionDataSourceDirectIPSettings;
                if (correctionDataSource != null)
                {
                    textBoxServerAdress.Text = correctionDataSource.ServerAddress;
                    numericUpDownPort.Value = correctionDataSource.ServerPort;
                    correctionDataSource.ConnectionStatusChanged += CorrectionDataSourceOnConnectionStatusChanged;
                    correctionDataSource.DataReceived += DataReceived;
                    // The list is cleared before it is filled, so repeated sets do not pile up
                    // duplicate formats. It holds only the formats this source reports as
                    // supported.
                    comboBox1.Items.Clear();
                    foreach (CorrectionDataFormat surveyDataFormat in correctionDataSource.ListSupportedCorrectionDataFormats())
                    {
                        comboBox1.Items.Add(surveyDataFormat);
                    }
                    comboBox1.SelectedItem = correctionDataSource.DataFormat;  
                }
            }
        }

        /// <summary>
        /// Shows the ReceivedBytes value from the event with a suffix; for example, 512 is shown as
        /// "512 bytes".
        /// </summary>
        private void DataReceived(object sender, CorrectionDataReceivedEventArgs correctionDataReceivedEventArgs)
        {
            // Ensure that this is our Gui Thread
            if (InvokeRequired)
            {
                //Not our gui thread, reinvoke on proper thread
                Invoke(new Action<object, CorrectionDataReceivedEventArgs>(DataReceived), new[] {sender, correctionDataReceivedEventArgs});
                // Invoke blocks the raising thread until the UI thread has run the handler. The
                // return stops the text box from being touched off the UI thread.
                return;
            }

            string str = correctionDataReceivedEventArgs.ReceivedBytes.ToString();
            str += " bytes";
            textBoxBytesReceived.Text = str;
        }

        /// <summary>
        /// Turns each connection start status into a readable line in the status box.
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
            switch (ntripConnectionStatusChangedEventArgs.Status)
            {
                case GPRSNtripStartStatus.Prepare: textBoxConnStatus.Text = "Preparing."; break;
                case GPRSNtripStartStatus.CheckPPP: textBoxConnStatus.Text = "Checking PPP."; break;
                case GPRSNtripStartStatus.InitPPP: textBoxConnStatus.Text = "Initializing PPP."; break;
                case GPRSNtripStartStatus.CheckPin: textBoxConnStatus.Text = "Checking PIN."; break;
                case GPRSNtripStartStatus.StartPPP: textBoxConnStatus.Text = "Starting PPP."; break;
                case GPRSNtripStartStatus.PPPRunning: textBoxConnStatus.Text = "PPP Running"; break;
                case GPRSNtripStartStatus.InitNTRIP: textBoxConnStatus.Text = "Initializing NTRIP"; break;
                case GPRSNtripStartStatus.StartNTRIP: textBoxConnStatus.Text = "Starting NTRIP"; break;
                case GPRSNtripStartStatus.WaitCorrectiondata: textBoxConnStatus.Text = "Waiting for correction data"; break;
                case GPRSNtripStartStatus.NTRIPRunning: textBoxConnStatus.Text = "NTRIP Running"; break;
                case GPRSNtripStartStatus.GetSourceTableCount: textBoxConnStatus.Text = "Getting source table count"; break;
                case GPRSNtripStartStatus.GetSourceTable: textBoxConnStatus.Text = "Getting source table"; break;
                // A status with no case here throws, and because of the marshaling above it throws
                // on the UI thread.
                default: throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Disposes the designer container (when it exists) before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout inside a group box that fills the control. The format list, address and
        /// port sit at the top and stretch sideways. The port accepts 0 to 65535. The byte-count
        /// and status boxes are anchored to the bottom, so they follow the lower edge when the
        /// control is resized.
        /// </summary>
        private void InitializeComponent()
        {
            labelServerAdress = new Label();
            textBoxServerAdress = new TextBox();
            groupBox1 = new GroupBox();
            textBoxBytesReceived = new TextBox();
            lblBytesReceived = new Label();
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
            groupBox1.Controls.Add(textBoxBytesReceived);
            groupBox1.Controls.Add(lblBytesReceived);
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
            groupBox1.Text = "DirectIP settings";
            // 
            // textBoxBytesReceived
            // 
            textBoxBytesReceived.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBoxBytesReceived.Location = new Point(24, 380);
            textBoxBytesReceived.Name = "textBoxBytesReceived";
            textBoxBytesReceived.ReadOnly = true;
            textBoxBytesReceived.Size = new Size(188, 20);
            textBoxBytesReceived.TabIndex = 17;
            // 
            // lblBytesReceived
            // 
            lblBytesReceived.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblBytesReceived.AutoSize = true;
            lblBytesReceived.BackColor = Color.Transparent;
            lblBytesReceived.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblBytesReceived.Location = new Point(6, 364);
            lblBytesReceived.Name = "lblBytesReceived";
            lblBytesReceived.Size = new Size(80, 13);
            lblBytesReceived.TabIndex = 16;
            lblBytesReceived.Text = "Bytes received:";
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
            // CorrectionDataSourceDirectIPControl
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(groupBox1);
            Name = "CorrectionDataSourceDirectIPControl";
            Size = new Size(218, 451);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((ISupportInitialize)numericUpDownPort).EndInit();
            ResumeLayout(false);
        }
    }
}
