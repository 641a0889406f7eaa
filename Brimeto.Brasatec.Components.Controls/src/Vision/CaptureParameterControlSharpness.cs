/*
 * Edits a capture parameter's sharpness with a numeric up-down whose range runs from 0 to the
 * parameter's MaxSharpnessValue. The range and the current value are loaded when a parameter is
 * assigned, and the value is written back as an int before the parameter is returned.
 */
using Brimeto.Brasatec.Interfaces.Vision.CaptureParameter;

namespace Brimeto.Brasatec.Components.Controls.Vision
{
    internal class CaptureParameterControlSharpness : CaptureParameterControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.NumericUpDown numericUpDownSharpness;

        internal CaptureParameterControlSharpness()
        {
            InitializeComponent();
        }

        protected override void OnAfterParameterAssigned()
        {
            base.OnAfterParameterAssigned();

            var captureParameterSharpness = (ICaptureParameterSharpness) CaptureParameter;
            numericUpDownSharpness.Minimum = 0;
            // The bounds are set before Value because NumericUpDown throws
            // ArgumentOutOfRangeException for a value outside them; for example, a modifier of 7
            // with a maximum of 5 throws.
            numericUpDownSharpness.Maximum = captureParameterSharpness.MaxSharpnessValue;
            numericUpDownSharpness.Value = captureParameterSharpness.SharpnessModifier;
        }

        protected override void OnBeforeParameterReturned()
        {
            base.OnBeforeParameterReturned();

            var captureParameterSharpness = (ICaptureParameterSharpness) CaptureParameter;
            // Converting the decimal to int drops any fractional part.
            captureParameterSharpness.SharpnessModifier = (int) numericUpDownSharpness.Value;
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
            this.numericUpDownSharpness = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSharpness)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBoxInUse
            // 
            this.checkBoxInUse.Size = new System.Drawing.Size(76, 17);
            this.checkBoxInUse.Text = "Sharpness";
            // 
            // numericUpDownSharpness
            // 
            this.numericUpDownSharpness.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownSharpness.Location = new System.Drawing.Point(150, 4);
            this.numericUpDownSharpness.Name = "numericUpDownContrast";
            this.numericUpDownSharpness.Size = new System.Drawing.Size(75, 20);
            this.numericUpDownSharpness.TabIndex = 1;
            // 
            // CaptureParameterControlSharpness
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.numericUpDownSharpness);
            this.Name = "CaptureParameterControlSharpness";
            this.Size = new System.Drawing.Size(228, 28);
            this.Controls.SetChildIndex(this.numericUpDownSharpness, 0);
            this.Controls.SetChildIndex(this.checkBoxInUse, 0);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSharpness)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
