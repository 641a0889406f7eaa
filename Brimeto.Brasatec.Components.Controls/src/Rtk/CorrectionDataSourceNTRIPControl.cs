/*
 * Edits the settings of an NTRIP correction source in a WinForms panel and shows its connection
 * progress. The CorrectionDataSource setter copies an assigned source into the fields, fills the
 * format list and subscribes to its status events. OnLoad then fills the same fields from the
 * survey's current source when that source is NTRIP. The getter goes the other way and builds a
 * fresh source from the fields. Status events from every subscribed source are brought onto the UI
 * thread and shown as text in the read-only status box.
 */
using System;
using System.Windows.Forms;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.Components.Controls.Rtk
{
    /// <summary>
    /// Panel for entering NTRIP server, port, mount point, credentials and data format. It also
    /// shows the live connection status of the sources it hands out or receives.
    /// </summary>
    internal class CorrectionDataSourceNTRIPControl : CorrectionDataSourceControl
    {
        private System.ComponentModel.IContainer components;
        private Label labelServerAdress;
        private TextBox textBoxServerAdress;
        private TextBox textBoxMountPoint;
        private Label labelMountPoint;
        private TextBox textBoxUser;
        private Label labelUser;
        private TextBox textBoxPassword;
        private Label labelPassword;
        private GroupBox groupBox1;
        private Label labelRTKDataType;
        private ComboBox comboBox1;
        private NumericUpDown numericUpDownPort;
        private Label labelServerport;
        private Label lblConnSts;
        private TextBox textBoxConnStatus;

        /// <summary>
        /// The survey goes to the base class; OnLoad and the getter read it back through Rtk.
        /// </summary>
        internal CorrectionDataSourceNTRIPControl(IBrasatecRtkSurvey rtk)
            : base(rtk)
        {
            InitializeComponent();
        }

        /// <summary>
        /// In the factory the setter runs in the object initializer, before load. When the survey's
        /// source is NTRIP, the factory hands over that same instance, so this step writes the same
        /// values again.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // If the survey has no NTRIP source, the fields keep whatever the CorrectionDataSource
            // setter put in.
            if (Rtk == null || Rtk.SurveySettings == null ||
                Rtk.SurveySettings.CorrectionDataSource == null) return;

            ICorrectionDataSourceNTRIPSettings ntrip = Rtk.SurveySettings.CorrectionDataSource as
                                                       ICorrectionDataSourceNTRIPSettings;

            if (ntrip == null) return;

            // The list holds only the formats added by the CorrectionDataSource setter, so that
            // setter has to run before load for a selection to match.
            comboBox1.SelectedItem = ntrip.DataFormat;
            textBoxMountPoint.Text = ntrip.MountPoint;
            textBoxPassword.Text = ntrip.Password;
            textBoxServerAdress.Text = ntrip.ServerAddress;
            // NumericUpDown throws for values outside its range, which InitializeComponent sets to
            // 0..65535, the full TCP port range.
            numericUpDownPort.Value = ntrip.ServerPort;
            textBoxUser.Text = ntrip.User;
            // The status stays empty until the first status event arrives.
            textBoxConnStatus.Text = "";
        }

        #region CorrectionDataSourceControl Overrides

        /// <summary>
        /// Assigning and reading are not symmetric: the setter fills the fields, and the getter
        /// creates a new source from them.
        /// </summary>
        public override ICorrectionDataSource CorrectionDataSource
        {
            get
            {
                // Every read builds a new source from the current field values rather than
                // returning the assigned one. Each read also subscribes the status handler to that
                // new instance.
                ICorrectionDataSourceNTRIPSettings dataSource =
                    (ICorrectionDataSourceNTRIPSettings)Rtk.CreateCorrectionDataSource(CorrectionDataSourceType.NTRIP);
                dataSource.ServerAddress = textBoxServerAdress.Text;
                // The port box allows only whole numbers from 0 to 65535, so the decimal always
                // fits in an int. For example, 2101 becomes 2101.
                dataSource.ServerPort = (int)numericUpDownPort.Value;
                dataSource.MountPoint = textBoxMountPoint.Text;
                dataSource.User = textBoxUser.Text;
                dataSource.Password = textBoxPassword.Text;
                // With no format selected, the new source keeps its own default format.
                if (comboBox1.SelectedItem != null)
                    dataSource.DataFormat = (CorrectionDataFormat)comboBox1.SelectedItem;
                // Two reads give two separate sources, and both feed the same status box.
                dataSource.ConnectionStatusChanged += CorrectionDataSourceOnConnectionStatusChanged;
                return dataSource;
            }
            set
            {
                // A null or non-NTRIP value leaves every field unchanged and throws nothing.
                ICorrectionDataSourceNTRIPSettings ntripDataSource = value as ICorrectionDataSourceNTRIPSettings;

                if (ntripDataSource != null)
                {
                    textBoxServerAdress.Text = ntripDataSource.ServerAddress;
                    // This follows the same 0..65535 rule as in OnLoad: a port outside that range
                    // throws before the remaining fields are set.
                    numericUpDownPort.Value = ntripDataSource.ServerPort;
                    textBoxMountPoint.Text = ntripDataSource.MountPoint;
                    textBoxUser.Text = ntripDataSource.User;
                    textBoxPassword.Text = ntripDataSource.Password;
                    // Each assignment adds another subscription. Once a source is subscribed, its
                    // events keep updating this panel.
                    ntripDataSource.ConnectionStatusChanged += CorrectionDataSourceOnConnectionStatusChanged;
                    // The choices are rebuilt from the assigned source's supported formats, and
                    // the selection is set only after the list is filled.
                    comboBox1.Items.Clear();
                    foreach (CorrectionDataFormat format in ntripDataSource.ListSupportedCorrectionDataFormats())
                    {
                        comboBox1.Items.Add(format);
                    }
                    // The combo box is a DropDownList, so a format missing from the supported list
                    // leaves nothing selected.
                    comboBox1.SelectedItem = ntripDataSource.DataFormat;
                }
            }
        }

        /// <summary>
        /// Status events may be raised off the UI thread. Invoke marshals the call back onto it and
        /// blocks the raising thread until the text is updated.
        /// </summary>
        private void CorrectionDataSourceOnConnectionStatusChanged(object sender, NtripConnectionStatusChangedEventArgs ntripConnectionStatusChangedEventArgs)
        {
            if (InvokeRequired)
            {
                // Invoke calls this same method again on the UI thread. There InvokeRequired is
                // false, so the call goes on to the switch.
                Invoke(new Action<object, NtripConnectionStatusChangedEventArgs>(CorrectionDataSourceOnConnectionStatusChanged), sender, ntripConnectionStatusChangedEventArgs);
                return;
            }
            string statusText;
            switch (ntripConnectionStatusChangedEventArgs.Status)
            {
                case GPRSNtripStartStatus.Prepare:
                        statusText = "Preparing.";
                    break;
                case GPRSNtripStartStatus.CheckPPP:
                        statusText = "Checking PPP.";
                    break;
                case GPRSNtripStartStatus.InitPPP:
                        statusText = "Initializing PPP.";
                    break;
                case GPRSNtripStartStatus.CheckPin:
                        statusText = "Checking Pin.";
                    break;
                case GPRSNtripStartStatus.StartPPP:
                        statusText = "Starting PPP.";
                    break;
                case GPRSNtripStartStatus.PPPRunning:
                        statusText = "PPP Running";
                    break;
                case GPRSNtripStartStatus.InitNTRIP:
                        statusText = "Initializing NTRIP";
                    break;
                case GPRSNtripStartStatus.StartNTRIP:
                    statusText = "Starting NTRIP";
                    break;
                case GPRSNtripStartStatus.WaitCorrectiondata:
                    statusText = "Waiting for correction data";
                    break;
                case GPRSNtripStartStatus.NTRIPRunning:
                    statusText = "NTRIP Running";
                    break;
                case GPRSNtripStartStatus.GetSourceTable:
                        statusText = "Getting source table";
                    break;
                // A status value without a case here throws, so every new GPRSNtripStartStatus
                // member needs its own text.
                default:
                    // When the call was marshaled, Invoke rethrows this exception on the thread
                    // that raised the event.
                    throw new ArgumentOutOfRangeException();
            }
            textBoxConnStatus.Text = statusText;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The group box fills the whole panel and holds all the fields. The status row is anchored
        /// to the bottom, so it follows the bottom edge when the panel is resized. Layout is
        /// suspended while the controls are built and resumed once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelServerAdress = new System.Windows.Forms.Label();
            this.textBoxServerAdress = new System.Windows.Forms.TextBox();
            this.textBoxMountPoint = new System.Windows.Forms.TextBox();
            this.labelMountPoint = new System.Windows.Forms.Label();
            this.textBoxUser = new System.Windows.Forms.TextBox();
            this.labelUser = new System.Windows.Forms.Label();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.labelPassword = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBoxConnStatus = new System.Windows.Forms.TextBox();
            this.lblConnSts = new System.Windows.Forms.Label();
            this.numericUpDownPort = new System.Windows.Forms.NumericUpDown();
            this.labelServerport = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.labelRTKDataType = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPort)).BeginInit();
            this.SuspendLayout();
            // 
            // labelServerAdress
            // 
            this.labelServerAdress.AutoSize = true;
            this.labelServerAdress.Location = new System.Drawing.Point(3, 56);
            this.labelServerAdress.Name = "labelServerAdress";
            this.labelServerAdress.Size = new System.Drawing.Size(76, 13);
            this.labelServerAdress.TabIndex = 3;
            this.labelServerAdress.Text = "Server Adress:";
            // 
            // textBoxServerAdress
            // 
            this.textBoxServerAdress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxServerAdress.Location = new System.Drawing.Point(21, 72);
            this.textBoxServerAdress.Name = "textBoxServerAdress";
            this.textBoxServerAdress.Size = new System.Drawing.Size(188, 20);
            this.textBoxServerAdress.TabIndex = 4;
            // 
            // textBoxMountPoint
            // 
            this.textBoxMountPoint.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxMountPoint.Location = new System.Drawing.Point(21, 150);
            this.textBoxMountPoint.Name = "textBoxMountPoint";
            this.textBoxMountPoint.Size = new System.Drawing.Size(188, 20);
            this.textBoxMountPoint.TabIndex = 8;
            // 
            // labelMountPoint
            // 
            this.labelMountPoint.AutoSize = true;
            this.labelMountPoint.Location = new System.Drawing.Point(3, 134);
            this.labelMountPoint.Name = "labelMountPoint";
            this.labelMountPoint.Size = new System.Drawing.Size(67, 13);
            this.labelMountPoint.TabIndex = 7;
            this.labelMountPoint.Text = "Mount Point:";
            // 
            // textBoxUser
            // 
            this.textBoxUser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxUser.Location = new System.Drawing.Point(21, 189);
            this.textBoxUser.Name = "textBoxUser";
            this.textBoxUser.Size = new System.Drawing.Size(188, 20);
            this.textBoxUser.TabIndex = 10;
            // 
            // labelUser
            // 
            this.labelUser.AutoSize = true;
            this.labelUser.Location = new System.Drawing.Point(3, 173);
            this.labelUser.Name = "labelUser";
            this.labelUser.Size = new System.Drawing.Size(32, 13);
            this.labelUser.TabIndex = 9;
            this.labelUser.Text = "User:";
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxPassword.Location = new System.Drawing.Point(21, 228);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.Size = new System.Drawing.Size(188, 20);
            this.textBoxPassword.TabIndex = 12;
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Location = new System.Drawing.Point(3, 212);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(56, 13);
            this.labelPassword.TabIndex = 11;
            this.labelPassword.Text = "Password:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBoxConnStatus);
            this.groupBox1.Controls.Add(this.lblConnSts);
            this.groupBox1.Controls.Add(this.numericUpDownPort);
            this.groupBox1.Controls.Add(this.labelServerport);
            this.groupBox1.Controls.Add(this.comboBox1);
            this.groupBox1.Controls.Add(this.labelRTKDataType);
            this.groupBox1.Controls.Add(this.textBoxServerAdress);
            this.groupBox1.Controls.Add(this.labelPassword);
            this.groupBox1.Controls.Add(this.labelServerAdress);
            this.groupBox1.Controls.Add(this.textBoxPassword);
            this.groupBox1.Controls.Add(this.textBoxMountPoint);
            this.groupBox1.Controls.Add(this.labelUser);
            this.groupBox1.Controls.Add(this.labelMountPoint);
            this.groupBox1.Controls.Add(this.textBoxUser);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(218, 451);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "NTRIP settings";
            // 
            // textBoxConnStatus
            // 
            this.textBoxConnStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxConnStatus.Location = new System.Drawing.Point(21, 425);
            this.textBoxConnStatus.Name = "textBoxConnStatus";
            this.textBoxConnStatus.ReadOnly = true;
            this.textBoxConnStatus.Size = new System.Drawing.Size(188, 20);
            this.textBoxConnStatus.TabIndex = 15;
            // 
            // lblConnSts
            // 
            this.lblConnSts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblConnSts.AutoSize = true;
            this.lblConnSts.BackColor = System.Drawing.Color.Transparent;
            this.lblConnSts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConnSts.Location = new System.Drawing.Point(3, 409);
            this.lblConnSts.Name = "lblConnSts";
            this.lblConnSts.Size = new System.Drawing.Size(97, 13);
            this.lblConnSts.TabIndex = 14;
            this.lblConnSts.Text = "Connection Status:";
            // 
            // numericUpDownPort
            // 
            this.numericUpDownPort.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownPort.Location = new System.Drawing.Point(21, 111);
            this.numericUpDownPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownPort.Name = "numericUpDownPort";
            this.numericUpDownPort.Size = new System.Drawing.Size(188, 20);
            this.numericUpDownPort.TabIndex = 6;
            // 
            // labelServerport
            // 
            this.labelServerport.AutoSize = true;
            this.labelServerport.Location = new System.Drawing.Point(3, 95);
            this.labelServerport.Name = "labelServerport";
            this.labelServerport.Size = new System.Drawing.Size(63, 13);
            this.labelServerport.TabIndex = 5;
            this.labelServerport.Text = "Server Port:";
            // 
            // comboBox1
            // 
            this.comboBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(21, 32);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(188, 21);
            this.comboBox1.TabIndex = 2;
            // 
            // labelRTKDataType
            // 
            this.labelRTKDataType.AutoSize = true;
            this.labelRTKDataType.Location = new System.Drawing.Point(3, 16);
            this.labelRTKDataType.Name = "labelRTKDataType";
            this.labelRTKDataType.Size = new System.Drawing.Size(85, 13);
            this.labelRTKDataType.TabIndex = 1;
            this.labelRTKDataType.Text = "RTK Data Type:";
            // 
            // CorrectionDataSourceNTRIPControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "CorrectionDataSourceNTRIPControl";
            this.Size = new System.Drawing.Size(218, 451);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPort)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
