using System.Globalization;
using System.Windows.Forms;
using Brimeto.Brasatec.Interfaces.Gnss;

namespace Brimeto.Brasatec.Components.Controls.Windows.Common
{
    /// <summary>
    /// Latitude, longitude and height of a position, in degrees and metres, written with the
    /// invariant culture.
    /// </summary>
    public class CoordinatesControl : UserControl
    {
        private System.ComponentModel.IContainer components;
        private Label labelLatitude;
        private TextBox textBoxLatitude;
        private Label labelLongitude;
        private TextBox textBoxLongitude;
        private Label labelHeight;
        private TextBox textBoxHeight;

        public CoordinatesControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Null unless all three boxes hold numbers; setting null empties the boxes.
        /// </summary>
        public Coordinates Coordinates
        {
            get
            {
                double latitude, longitude, height;
                if (!double.TryParse(textBoxLatitude.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out latitude) ||
                    !double.TryParse(textBoxLongitude.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out longitude) ||
                    !double.TryParse(textBoxHeight.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out height))
                {
                    return null;
                }
                return new Coordinates(longitude, latitude, height);
            }
            set
            {
                textBoxLatitude.Text = value == null ? "" : value.Latitude.ToString(CultureInfo.InvariantCulture);
                textBoxLongitude.Text = value == null ? "" : value.Longitude.ToString(CultureInfo.InvariantCulture);
                textBoxHeight.Text = value == null ? "" : value.Height.ToString(CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Text of the height label, for example "Height" or "Ellipsoidal height".
        /// </summary>
        public string HeightLabel
        {
            get { return labelHeight.Text; }
            set { labelHeight.Text = value; }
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
            this.labelLatitude = new System.Windows.Forms.Label();
            this.textBoxLatitude = new System.Windows.Forms.TextBox();
            this.labelLongitude = new System.Windows.Forms.Label();
            this.textBoxLongitude = new System.Windows.Forms.TextBox();
            this.labelHeight = new System.Windows.Forms.Label();
            this.textBoxHeight = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // labelLatitude
            // 
            this.labelLatitude.AutoSize = true;
            this.labelLatitude.Location = new System.Drawing.Point(3, 6);
            this.labelLatitude.Name = "labelLatitude";
            this.labelLatitude.Size = new System.Drawing.Size(48, 13);
            this.labelLatitude.TabIndex = 0;
            this.labelLatitude.Text = "Latitude";
            // 
            // textBoxLatitude
            // 
            this.textBoxLatitude.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxLatitude.Location = new System.Drawing.Point(67, 3);
            this.textBoxLatitude.Name = "textBoxLatitude";
            this.textBoxLatitude.Size = new System.Drawing.Size(135, 20);
            this.textBoxLatitude.TabIndex = 1;
            // 
            // labelLongitude
            // 
            this.labelLongitude.AutoSize = true;
            this.labelLongitude.Location = new System.Drawing.Point(3, 32);
            this.labelLongitude.Name = "labelLongitude";
            this.labelLongitude.Size = new System.Drawing.Size(57, 13);
            this.labelLongitude.TabIndex = 2;
            this.labelLongitude.Text = "Longitude";
            // 
            // textBoxLongitude
            // 
            this.textBoxLongitude.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxLongitude.Location = new System.Drawing.Point(67, 29);
            this.textBoxLongitude.Name = "textBoxLongitude";
            this.textBoxLongitude.Size = new System.Drawing.Size(135, 20);
            this.textBoxLongitude.TabIndex = 3;
            // 
            // labelHeight
            // 
            this.labelHeight.AutoSize = true;
            this.labelHeight.Location = new System.Drawing.Point(3, 58);
            this.labelHeight.Name = "labelHeight";
            this.labelHeight.Size = new System.Drawing.Size(38, 13);
            this.labelHeight.TabIndex = 4;
            this.labelHeight.Text = "Height";
            // 
            // textBoxHeight
            // 
            this.textBoxHeight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxHeight.Location = new System.Drawing.Point(67, 55);
            this.textBoxHeight.Name = "textBoxHeight";
            this.textBoxHeight.Size = new System.Drawing.Size(135, 20);
            this.textBoxHeight.TabIndex = 5;
            // 
            // CoordinatesControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelLatitude);
            this.Controls.Add(this.textBoxLatitude);
            this.Controls.Add(this.labelLongitude);
            this.Controls.Add(this.textBoxLongitude);
            this.Controls.Add(this.labelHeight);
            this.Controls.Add(this.textBoxHeight);
            this.Name = "CoordinatesControl";
            this.Size = new System.Drawing.Size(205, 79);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
