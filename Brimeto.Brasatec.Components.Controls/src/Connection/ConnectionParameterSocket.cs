/*
 * A radio connection panel with three number boxes, for port, channel and network ID. Each box
 * starts from a stored setting, and every read of ConnectionParameter writes the three values back
 * to those settings. The getter then builds the parameter through a virtual factory, and
 * ConnectionParameterRadioSingleControl supplies that factory. The setter takes a radio settings
 * object, sets the channel and network ID ranges from its limits, and then sets each value through
 * GetValueInRange using the box's current bounds. The port range is never changed, so it keeps the
 * NumericUpDown default.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Brimeto.Brasatec.Connection;

namespace Brimeto.Brasatec.Components.Controls.Connection
{
    /// <summary>
    /// Radio panel for port, channel and network ID. The values persist under the "WifiPort",
    /// "WifiChannel" and "WifiNetworkID" settings.
    /// </summary>
    internal class ConnectionParameterRadioControl : ConnectionParameterControl
    {
        private IContainer components;

        Label label3;
        private NumericUpDown _numericUpDownPort;
        private NumericUpDown _numericUpDownChannel;
        private NumericUpDown _numericUpDownNetworkId;
        private Label label1;
        private Label label2;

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
            this.label3 = new Label();
            this.label1 = new Label();
            this.label2 = new Label();
            this._numericUpDownPort = new NumericUpDown();
            this._numericUpDownChannel = new NumericUpDown();
            this._numericUpDownNetworkId = new NumericUpDown();
            ((ISupportInitialize)(this._numericUpDownPort)).BeginInit();
            ((ISupportInitialize)(this._numericUpDownChannel)).BeginInit();
            ((ISupportInitialize)(this._numericUpDownNetworkId)).BeginInit();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 13);
            this.label3.TabIndex = 22;
            this.label3.Text = "Port:";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 21;
            this.label1.Text = "Network ID:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 13);
            this.label2.TabIndex = 20;
            this.label2.Text = "Channel:";
            // 
            // _numericUpDownPort
            // 
            this._numericUpDownPort.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this._numericUpDownPort.Location = new System.Drawing.Point(71, 3);
            this._numericUpDownPort.Name = "_numericUpDownPort";
            this._numericUpDownPort.Size = new System.Drawing.Size(103, 20);
            this._numericUpDownPort.TabIndex = 23;
            // 
            // _numericUpDownChannel
            // 
            this._numericUpDownChannel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this._numericUpDownChannel.Location = new System.Drawing.Point(71, 27);
            this._numericUpDownChannel.Name = "_numericUpDownChannel";
            this._numericUpDownChannel.Size = new System.Drawing.Size(103, 20);
            this._numericUpDownChannel.TabIndex = 24;
            // 
            // numericUpDownNetworkId
            // 
            this._numericUpDownNetworkId.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this._numericUpDownNetworkId.Location = new System.Drawing.Point(71, 53);
            this._numericUpDownNetworkId.Name = "_numericUpDownNetworkId";
            this._numericUpDownNetworkId.Size = new System.Drawing.Size(103, 20);
            this._numericUpDownNetworkId.TabIndex = 25;
            // 
            // ConnectionParameterRadioControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._numericUpDownNetworkId);
            this.Controls.Add(this._numericUpDownChannel);
            this.Controls.Add(this._numericUpDownPort);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Name = "ConnectionParameterRadioControl";
            this.Size = new System.Drawing.Size(177, 79);
            ((ISupportInitialize)(this._numericUpDownPort)).EndInit();
            ((ISupportInitialize)(this._numericUpDownChannel)).EndInit();
            ((ISupportInitialize)(this._numericUpDownNetworkId)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Marked as an error so that only the designer can use it. Code that calls it does not
        /// compile.
        /// </summary>
        [Obsolete("Only for WinForms Designer", true)]
        protected ConnectionParameterRadioControl()
        {
        }

      /// <summary>
      /// Starts from the stored settings, with defaults 3, 2 and 1 when a setting is absent. A
      /// NumericUpDown throws if Value is outside its Minimum..Maximum range.
      /// </summary>
      protected ConnectionParameterRadioControl(ISensor sensor) : base(sensor)
        {
            InitializeComponent();
            // At this point every box still has the NumericUpDown default range of 0 to 100 from
            // InitializeComponent, so the defaults 3, 2 and 1 fit. A stored value such as 120
            // would throw here.
            _numericUpDownPort.Value = NewBrimetoFunctions.pelritoUtils.ToDecimal(NewBrimetoFunctions.pelritoUtils.GetPrecisionSetting("WifiPort", "3"));
            _numericUpDownChannel.Value = NewBrimetoFunctions.pelritoUtils.ToDecimal(NewBrimetoFunctions.pelritoUtils.GetPrecisionSetting("WifiChannel", "2"));
            _numericUpDownNetworkId.Value = NewBrimetoFunctions.pelritoUtils.ToDecimal(NewBrimetoFunctions.pelritoUtils.GetPrecisionSetting("WifiNetworkID", "1"));
        }

        #region Properties (1)

        /// <summary>
        /// Reading this property also writes the current values back to the stored settings.
        /// </summary>
        public override IConnectionParameter ConnectionParameter
        {
            get
            {
                // Casting decimal to int drops any fraction toward zero, so 2.7 becomes 2.
                int port = (int)_numericUpDownPort.Value;
                int channel = (int)_numericUpDownChannel.Value;
                int networkId = (int)_numericUpDownNetworkId.Value;
                // The format "0" stores whole numbers with no decimals, for example 3.
                NewBrimetoFunctions.pelritoUtils.SetPrecisionSetting("WifiPort", port.ToString("0"));
                NewBrimetoFunctions.pelritoUtils.SetPrecisionSetting("WifiChannel", channel.ToString("0"));
                NewBrimetoFunctions.pelritoUtils.SetPrecisionSetting("WifiNetworkID", networkId.ToString("0"));
                // The settings are saved before the factory is called, so they are stored even
                // when the base factory throws.
                return CreateConnectionParameterRadioTotalStation(port, channel, networkId);
            }
            set
            {
                // Null and any value that is not radio settings leave every range and value as it
                // was.
                var settings = value as IConnectionParameterRadioSettings;
                if (settings != null)
                {
                    // Maximum is set before Minimum. A NumericUpDown raises its Maximum when
                    // Minimum goes above it, and lowers its Minimum when Maximum goes below it, so
                    // this order ends on the given range either way.
                    _numericUpDownChannel.Maximum = settings.ChannelMaximum;
                    _numericUpDownChannel.Minimum = settings.ChannelMinimum;
                    _numericUpDownNetworkId.Maximum = settings.NetworkIdMaximum;
                    _numericUpDownNetworkId.Minimum = settings.NetworkIdMinimum;
                    // The values are set only after both ranges are final. The port is passed its
                    // unchanged bounds, 0 and 100 unless something else has set them.
                    _numericUpDownPort.Value = GetValueInRange(settings.Port, (int)_numericUpDownPort.Minimum, (int)_numericUpDownPort.Maximum);
                    _numericUpDownChannel.Value = GetValueInRange(settings.Channel, (int)_numericUpDownChannel.Minimum, (int)_numericUpDownChannel.Maximum);
                    _numericUpDownNetworkId.Value = GetValueInRange(settings.NetworkId, (int)_numericUpDownNetworkId.Minimum, (int)_numericUpDownNetworkId.Maximum);
                }
            }
        }

        #endregion Properties
        /// <summary>
        /// Subclasses must override this. The base version always throws, so the getter cannot be
        /// used without an override.
        /// </summary>
        protected virtual IConnectionParameterRadioSettings CreateConnectionParameterRadioTotalStation(int port, int channel,
                                                                              int networkId)
        {
            throw new InvalidOperationException();
        }

        private void label3_Click(object sender, EventArgs e)
        {

        }
    }

  /// <summary>
  /// The radio panel that can be constructed directly. Its parameter is the sensor's Socket
  /// connection parameter, filled with the panel's three values.
  /// </summary>
  internal class ConnectionParameterRadioSingleControl : ConnectionParameterRadioControl
  {
    /// <summary>
    /// This constructor is public, unlike the protected base ones, and it only forwards the sensor.
    /// </summary>
    public ConnectionParameterRadioSingleControl(ISensor sensor) : base (sensor)
    {
    }

      protected override IConnectionParameterRadioSettings CreateConnectionParameterRadioTotalStation(int port, int channel, int network)
      {
          // The cast requires the sensor's Socket parameter to implement the radio settings.
          var parameter = (IConnectionParameterRadioSettings)Sensor.CreateConnectionParameter(ConnectionParameterType.Socket);
          // A new parameter is filled on every call, so parameters returned earlier keep their
          // values.
          parameter.Port = port;
          parameter.Channel = channel;
          parameter.NetworkId = network;
          return parameter;
      }
  }
}
