/*
 * A small panel for a serial-number connection parameter. Reading the property builds a new
 * parameter from the text box through the sensor, and setting it copies the serial number back
 * into the text box. InitializeComponent runs in the constructor because both accessors use
 * _textBoxSN.
 */
using System;
using System.Windows.Forms;
using Brimeto.Brasatec.Connection;

namespace Brimeto.Brasatec.Components.Controls.Connection
{
    internal class ConnectionParameterSerialNumberControl : ConnectionParameterControl
    {
        private System.ComponentModel.IContainer components;
        private TextBox _textBoxSN;
        private Label _labelSN;

        public ConnectionParameterSerialNumberControl(ISensor sensor)
            : base(sensor)
        {
            InitializeComponent();
        }

        public override IConnectionParameter ConnectionParameter
        {
            get
            {
                String sn = _textBoxSN.Text;
                // Empty or null text gives null rather than a parameter, so "nothing entered"
                // reaches callers as no connection parameter.
                if (String.IsNullOrEmpty(sn)) return null;
                IConnectionParameterSerialNumber result = 
                    (IConnectionParameterSerialNumber)Sensor.CreateConnectionParameter(ConnectionParameterType.SerialNumber);
                result.SerialNumber = sn;
                return result;
            }
            set
            {
                // Null, or a parameter of any other interface, is ignored and leaves the current
                // text unchanged.
                IConnectionParameterSerialNumber param = value as IConnectionParameterSerialNumber;
                if(param != null)
                {
                    _textBoxSN.Text = param.SerialNumber;
                }
            }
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
            this._textBoxSN = new System.Windows.Forms.TextBox();
            this._labelSN = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // _textBoxSN
            // 
            this._textBoxSN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._textBoxSN.Location = new System.Drawing.Point(37, 0);
            this._textBoxSN.Name = "_textBoxSN";
            this._textBoxSN.Size = new System.Drawing.Size(100, 20);
            this._textBoxSN.TabIndex = 3;
            // 
            // _labelSN
            // 
            this._labelSN.AutoSize = true;
            this._labelSN.Location = new System.Drawing.Point(3, 3);
            this._labelSN.Name = "_labelSN";
            this._labelSN.Size = new System.Drawing.Size(25, 13);
            this._labelSN.TabIndex = 2;
            this._labelSN.Text = "SN:";
            // 
            // ConnectionParameterSerialNumberControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._textBoxSN);
            this.Controls.Add(this._labelSN);
            this.Name = "ConnectionParameterSerialNumberControl";
            this.Size = new System.Drawing.Size(140, 23);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
