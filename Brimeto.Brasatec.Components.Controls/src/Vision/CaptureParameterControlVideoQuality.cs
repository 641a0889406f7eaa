/*
 * Edits a capture parameter's video quality in a numeric up-down with two decimal places, a step
 * of 0.01 and a maximum of 1. The quality is copied into the box when a parameter is assigned and
 * copied back as a double before the parameter is returned.
 */
using Brimeto.Brasatec.Interfaces.Vision.CaptureParameter;

namespace Brimeto.Brasatec.Components.Controls.Vision
{
    internal class CaptureParameterControlVideoQuality : CaptureParameterControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.NumericUpDown numericUpDownJpegQuality;

        public CaptureParameterControlVideoQuality()
        {
            InitializeComponent();
        }

        protected override void OnAfterParameterAssigned()
        {
            base.OnAfterParameterAssigned();

            var captureParameterVideoQuality = (ICaptureParameterVideoQuality) CaptureParameter;
            // A quality outside 0 to 1 makes the Value setter throw ArgumentOutOfRangeException,
            // because the box's maximum is 1 and its minimum stays at the default of 0.
            numericUpDownJpegQuality.Value = (decimal) captureParameterVideoQuality.Quality;
        }

        protected override void OnBeforeParameterReturned()
        {
            base.OnBeforeParameterReturned();

            var captureParameterVideoQuality = (ICaptureParameterVideoQuality) CaptureParameter;
            captureParameterVideoQuality.Quality = (double) numericUpDownJpegQuality.Value;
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
            this.numericUpDownJpegQuality = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownJpegQuality)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBoxInUse
            // 
            this.checkBoxInUse.Size = new System.Drawing.Size(86, 17);
            this.checkBoxInUse.Text = "Video quality";
            // 
            // numericUpDownJpegQuality
            // 
            this.numericUpDownJpegQuality.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownJpegQuality.DecimalPlaces = 2;
            this.numericUpDownJpegQuality.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDownJpegQuality.Location = new System.Drawing.Point(150, 4);
            this.numericUpDownJpegQuality.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownJpegQuality.Name = "numericUpDownJpegQuality";
            this.numericUpDownJpegQuality.Size = new System.Drawing.Size(188, 20);
            this.numericUpDownJpegQuality.TabIndex = 2;
            // 
            // CaptureParameterControlVideoQuality
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.numericUpDownJpegQuality);
            this.Name = "CaptureParameterControlVideoQuality";
            this.Size = new System.Drawing.Size(341, 28);
            this.Controls.SetChildIndex(this.numericUpDownJpegQuality, 0);
            this.Controls.SetChildIndex(this.checkBoxInUse, 0);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownJpegQuality)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
