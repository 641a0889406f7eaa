using Brimeto.Brasatec.Interfaces.Vision.CaptureParameter;

namespace Brimeto.Brasatec.Components.Controls.Vision
{
    /// <summary>
    /// Edits the brightness of an ICaptureParameterBrightness as a whole number from the
    /// parameter's MinBrightness to its MaxBrightness.
    /// </summary>
    internal class CaptureParameterControlBrightness : CaptureParameterControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.NumericUpDown numericUpDownBrightness;

        internal CaptureParameterControlBrightness()
        {
            InitializeComponent();
        }

        protected override void OnAfterParameterAssigned()
        {
            base.OnAfterParameterAssigned();

            var captureParameterBrightness = (ICaptureParameterBrightness) CaptureParameter;
            // Maximum before Minimum, so a range above the previous one is taken whole; Value last,
            // because NumericUpDown throws when Value lies outside Minimum..Maximum.
            numericUpDownBrightness.Maximum = captureParameterBrightness.MaxBrightness;
            numericUpDownBrightness.Minimum = captureParameterBrightness.MinBrightness;
            numericUpDownBrightness.Value = captureParameterBrightness.Brightness;
        }

        protected override void OnBeforeParameterReturned()
        {
            base.OnBeforeParameterReturned();

            var captureParameterBrightness = (ICaptureParameterBrightness) CaptureParameter;
            captureParameterBrightness.Brightness = (int) numericUpDownBrightness.Value;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.numericUpDownBrightness = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBrightness)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBoxInUse
            // 
            this.checkBoxInUse.Size = new System.Drawing.Size(75, 17);
            this.checkBoxInUse.Text = "Brightness";
            // 
            // numericUpDownBrightness
            // 
            this.numericUpDownBrightness.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownBrightness.Location = new System.Drawing.Point(150, 4);
            this.numericUpDownBrightness.Name = "numericUpDownBrightness";
            this.numericUpDownBrightness.Size = new System.Drawing.Size(75, 20);
            this.numericUpDownBrightness.TabIndex = 1;
            // 
            // CaptureParameterControlBrightness
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.numericUpDownBrightness);
            this.Name = "CaptureParameterControlBrightness";
            this.Size = new System.Drawing.Size(228, 28);
            this.Controls.SetChildIndex(this.numericUpDownBrightness, 0);
            this.Controls.SetChildIndex(this.checkBoxInUse, 0);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBrightness)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
