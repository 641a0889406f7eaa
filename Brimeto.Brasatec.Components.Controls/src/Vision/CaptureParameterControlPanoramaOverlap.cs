/*
 * Binds a panorama overlap capture parameter to a NumericUpDown spinner. One override copies the
 * parameter's Overlap into the spinner, and the other writes the spinner's value back. Both
 * overrides cast the inherited CaptureParameter to ICaptureParameterPanoramaOverlap, so a held
 * parameter of any other type makes that cast throw InvalidCastException.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Brimeto.Brasatec.Interfaces.Vision.CaptureParameter;

namespace Brimeto.Brasatec.Components.Controls.Vision
{
    /// <summary>
    /// Edits the panorama overlap as a whole number; the control keeps NumericUpDown's default
    /// range.
    /// </summary>
    internal class CaptureParameterControlPanoramaOverlap : CaptureParameterControl
    {
        #region Constructor
        internal CaptureParameterControlPanoramaOverlap()
        {
            InitializeComponent();
        }
        #endregion

        #region OnAfterParameterAssigned
        protected override void OnAfterParameterAssigned()
        {
            base.OnAfterParameterAssigned();
            // The base method runs first, before this override reads the inherited
            // CaptureParameter.
            var captureParameter = (ICaptureParameterPanoramaOverlap) CaptureParameter;
            // NumericUpDown throws when Overlap falls outside the control's range, since no
            // Minimum or Maximum is set here.
            numericUpDownOverlap.Value = captureParameter.Overlap;
        }
        #endregion

        #region OnBeforeParameterReturned
        protected override void OnBeforeParameterReturned()
        {
            base.OnBeforeParameterReturned();
            var captureParameter = (ICaptureParameterPanoramaOverlap)CaptureParameter;
            // Truncated to int; with zero decimal places the value is already whole.
            captureParameter.Overlap = (int) numericUpDownOverlap.Value;
        }
        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent
        /// <summary>
        /// Relabels the inherited checkBoxInUse and puts the spinner at x=150 in a 228x28 panel.
        /// The two SetChildIndex calls end with checkBoxInUse at index 0 and the spinner at index
        /// 1.
        /// </summary>
        private void InitializeComponent()
        {
            this.numericUpDownOverlap = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOverlap)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBoxInUse
            // 
            this.checkBoxInUse.Size = new System.Drawing.Size(63, 17);
            this.checkBoxInUse.Text = "Overlap";
            // 
            // numericUpDownOverlap
            // 
            this.numericUpDownOverlap.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.numericUpDownOverlap.Anchor |= System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDownOverlap.Anchor |= System.Windows.Forms.AnchorStyles.Right;
            this.numericUpDownOverlap.Location = new System.Drawing.Point(150, 3);
            this.numericUpDownOverlap.Name = "numericUpDownBrightness";
            this.numericUpDownOverlap.Size = new System.Drawing.Size(75, 20);
            this.numericUpDownOverlap.TabIndex = 1;
            // 
            // CaptureParameterControlPanoramaOverlap
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.numericUpDownOverlap);
            this.Name = "CaptureParameterControlPanoramaOverlap";
            this.Size = new System.Drawing.Size(228, 28);
            this.Controls.SetChildIndex(this.numericUpDownOverlap, 0);
            this.Controls.SetChildIndex(this.checkBoxInUse, 0);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOverlap)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private IContainer components;
        private NumericUpDown numericUpDownOverlap;
    }
}
