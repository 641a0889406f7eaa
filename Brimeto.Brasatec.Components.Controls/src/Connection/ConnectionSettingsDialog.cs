using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Brimeto.Brasatec.Connection;

namespace Brimeto.Brasatec.Components.Controls.Connection
{
    /// <summary>
    /// Lets the user pick one of the sensor's connection types and fill in the parameters that
    /// type takes. After OK, ConnectionType and ConnectionParameters hold the choice; after
    /// Cancel, ConnectionParameters stays null.
    /// </summary>
    public class ConnectionSettingsDialog : Form
    {
        private readonly ISensor _sensor;
        private readonly List<ConnectionParameterControl> _parameterControls = new List<ConnectionParameterControl>();

        private System.ComponentModel.IContainer components;
        private Label labelConnectionType;
        private ComboBox comboBoxConnectionType;
        private FlowLayoutPanel panelParameters;
        private Button buttonOk;
        private Button buttonCancel;

        public ConnectionSettingsDialog(ISensor sensor)
        {
            _sensor = sensor;
            InitializeComponent();
            foreach (ConnectionType connectionType in sensor.ListSupportedConnectionTypes())
            {
                comboBoxConnectionType.Items.Add(connectionType);
            }
            // Selecting raises SelectedIndexChanged, which shows the parameter panels.
            if (comboBoxConnectionType.Items.Count > 0)
            {
                comboBoxConnectionType.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// The connection type chosen when OK was pressed.
        /// </summary>
        public ConnectionType ConnectionType { get; private set; }

        /// <summary>
        /// The parameters of the chosen type, taken from its panels when OK was pressed; panels
        /// with nothing filled in give none. Null until then.
        /// </summary>
        public IEnumerable<IConnectionParameter> ConnectionParameters { get; private set; }

        /// <summary>
        /// Shows one panel for each parameter type of the chosen connection type that has one,
        /// filled from the sensor's current settings when they are of the same type.
        /// </summary>
        private void ComboBoxConnectionTypeSelectedIndexChanged(object sender, EventArgs e)
        {
            foreach (ConnectionParameterControl control in _parameterControls)
            {
                panelParameters.Controls.Remove(control);
                control.Dispose();
            }
            _parameterControls.Clear();

            var connectionType = (ConnectionType)comboBoxConnectionType.SelectedItem;
            ConnectionSettings current = _sensor.ConnectionSettings;
            foreach (ConnectionParameterType parameterType in _sensor.ListSupportedConnectionParameterTypes(connectionType))
            {
                ConnectionParameterControl control = CreateConnectionParameterControl(parameterType);
                if (control == null)
                {
                    continue;
                }
                // Each panel takes only a parameter of its own kind and ignores the others.
                if (current != null && current.ConnectionType == connectionType)
                {
                    foreach (IConnectionParameter parameter in current.ConnectionParameters)
                    {
                        control.ConnectionParameter = parameter;
                    }
                }
                _parameterControls.Add(control);
                panelParameters.Controls.Add(control);
            }
        }

        /// <summary>
        /// The panel for a parameter type, or null for a type that has none.
        /// </summary>
        private ConnectionParameterControl CreateConnectionParameterControl(ConnectionParameterType parameterType)
        {
            switch (parameterType)
            {
                case ConnectionParameterType.SerialNumber:
                    return new ConnectionParameterSerialNumberControl(_sensor);
                case ConnectionParameterType.BluetoothSocketSettings:
                    return new ConnectionParameterBluetoothSocketControl(_sensor);
                case ConnectionParameterType.RadioBase:
                    return new ConnectionParameterRadioBaseControl(_sensor);
                case ConnectionParameterType.Socket:
                    return new ConnectionParameterRadioSingleControl(_sensor);
            }
            return null;
        }

        private void ButtonOkClick(object sender, EventArgs e)
        {
            ConnectionType = (ConnectionType)comboBoxConnectionType.SelectedItem;
            var connectionParameters = new List<IConnectionParameter>();
            foreach (ConnectionParameterControl control in _parameterControls)
            {
                IConnectionParameter parameter = control.ConnectionParameter;
                if (parameter != null)
                {
                    connectionParameters.Add(parameter);
                }
            }
            ConnectionParameters = connectionParameters;
            DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelConnectionType = new System.Windows.Forms.Label();
            this.comboBoxConnectionType = new System.Windows.Forms.ComboBox();
            this.panelParameters = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelConnectionType
            // 
            this.labelConnectionType.AutoSize = true;
            this.labelConnectionType.Location = new System.Drawing.Point(9, 12);
            this.labelConnectionType.Name = "labelConnectionType";
            this.labelConnectionType.Size = new System.Drawing.Size(91, 13);
            this.labelConnectionType.TabIndex = 0;
            this.labelConnectionType.Text = "Connection &type:";
            // 
            // comboBoxConnectionType
            // 
            this.comboBoxConnectionType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxConnectionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxConnectionType.FormattingEnabled = true;
            this.comboBoxConnectionType.Location = new System.Drawing.Point(106, 9);
            this.comboBoxConnectionType.Name = "comboBoxConnectionType";
            this.comboBoxConnectionType.Size = new System.Drawing.Size(176, 21);
            this.comboBoxConnectionType.TabIndex = 1;
            this.comboBoxConnectionType.SelectedIndexChanged += new System.EventHandler(this.ComboBoxConnectionTypeSelectedIndexChanged);
            // 
            // panelParameters
            // 
            this.panelParameters.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelParameters.AutoScroll = true;
            this.panelParameters.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.panelParameters.Location = new System.Drawing.Point(9, 38);
            this.panelParameters.Name = "panelParameters";
            this.panelParameters.Size = new System.Drawing.Size(273, 150);
            this.panelParameters.TabIndex = 2;
            this.panelParameters.WrapContents = false;
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOk.Location = new System.Drawing.Point(126, 196);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 3;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.ButtonOkClick);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(207, 196);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // ConnectionSettingsDialog
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(291, 228);
            this.Controls.Add(this.labelConnectionType);
            this.Controls.Add(this.comboBoxConnectionType);
            this.Controls.Add(this.panelParameters);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConnectionSettingsDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Connection Settings";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
