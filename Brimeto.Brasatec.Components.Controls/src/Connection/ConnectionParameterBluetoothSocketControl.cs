/*
 * A settings panel with one address box that turns what is typed into a Bluetooth socket
 * connection parameter, which the sensor given to the base class creates, and that fills the box
 * back from such a parameter. InitializeComponent builds the label and box in the constructor, and
 * the ConnectionParameter getter and setter then read and write that box.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Brimeto.Brasatec.Connection;

namespace Brimeto.Brasatec.Components.Controls.Connection
{
    // ReSharper disable InconsistentNaming
    internal class ConnectionParameterBluetoothSocketControl : ConnectionParameterControl
    {
        private IContainer components = null;

        private Label labelAddr;
        private TextBox _txtBthAddr;

        public ConnectionParameterBluetoothSocketControl(ISensor sensor) 
            :base(sensor)
        {
            // This must run before ConnectionParameter is used, because _txtBthAddr only exists
            // after this call and both accessors use it.
            InitializeComponent();
        }

        /// <summary>
        /// Each read creates a new parameter from the sensor and copies the address text exactly as
        /// typed.
        /// </summary>
        public override IConnectionParameter ConnectionParameter
        {
            get
            {
                string addr = _txtBthAddr.Text;
            // The cast requires the sensor's BluetoothSocket parameter to implement the Bluetooth
            // socket settings.
            var cp = (IConnectionParameterBluetoothSocketSettings) Sensor.CreateConnectionParameter(ConnectionParameterType.BluetoothSocket);
                cp.Address = addr;

                return cp;
            }
            set
            {
            // Other parameter types are ignored, so the address box keeps its text.
            var settings = value as IConnectionParameterBluetoothSocketSettings;

                if (settings != null)
                {
                    // A null Address shows as an empty box, because a TextBox treats a null Text
                    // as empty.
                    _txtBthAddr.Text = settings.Address;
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

        // ReSharper disable once InconsistentNaming
        private void InitializeComponent()
        {
            this.labelAddr = new System.Windows.Forms.Label();
            this._txtBthAddr = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // labelAddr
            // 
            this.labelAddr.AutoSize = true;
            this.labelAddr.Location = new System.Drawing.Point(3, 5);
            this.labelAddr.Name = "labelAddr";
            this.labelAddr.Size = new System.Drawing.Size(48, 13);
            this.labelAddr.TabIndex = 4;
            this.labelAddr.Text = "&Address:";
            // 
            // _txtBthAddr
            // 
            this._txtBthAddr.Location = new System.Drawing.Point(57, 2);
            this._txtBthAddr.Name = "_txtBthAddr";
            this._txtBthAddr.Size = new System.Drawing.Size(103, 20);
            this._txtBthAddr.TabIndex = 5;
            // 
            // ConnectionParameterBluetoothSocketControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._txtBthAddr);
            this.Controls.Add(this.labelAddr);
            this.Name = "ConnectionParameterBluetoothSocketControl";
            this.Size = new System.Drawing.Size(163, 28);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
