/*
 * Shows the frame rates a capture parameter supports in a combo box and keeps its maximum frame
 * rate in step with the selection. Assigning a parameter refills the list from
 * ListSupportedFrameRates and selects the current maximum. Returning the parameter writes back the
 * selected rate, if there is one.
 */
using Brimeto.Brasatec.Interfaces.Vision.CaptureParameter;

namespace Brimeto.Brasatec.Components.Controls.Vision
{
    internal class CaptureParameterControlFrameRateMaximum : CaptureParameterControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ComboBox comboBoxFrameRates;

        public CaptureParameterControlFrameRateMaximum()
        {
            InitializeComponent();
        }

        protected override void OnAfterParameterAssigned()
        {
            base.OnAfterParameterAssigned();

            var captureParameterFrameRate = (ICaptureParameterFrameRateMaximum) CaptureParameter;
            // The list is cleared before it is refilled, so a parameter that is assigned again
            // gets only its own rates, each once.
            comboBoxFrameRates.Items.Clear();
            foreach (var t in captureParameterFrameRate.ListSupportedFrameRates())
                comboBoxFrameRates.Items.Add(t);
            // The combo box finds the entry by Equals. When the current maximum matches none of
            // the listed rates, nothing is selected, and the return step then leaves the rate
            // unchanged.
            comboBoxFrameRates.SelectedItem = captureParameterFrameRate.FrameRateMaximum;
        }

        protected override void OnBeforeParameterReturned()
        {
            base.OnBeforeParameterReturned();

            var captureParameterFrameRate = (ICaptureParameterFrameRateMaximum) CaptureParameter;
            // Written only with a selected item, and the entries are the objects from
            // ListSupportedFrameRates, so the cast yields one of them; otherwise the rate is kept.
            if (comboBoxFrameRates.SelectedItem != null)
                captureParameterFrameRate.FrameRateMaximum = (Brimeto.Brasatec.Interfaces.Vision.Video.FrameRate) (comboBoxFrameRates.SelectedItem);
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
            this.comboBoxFrameRates = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // checkBoxInUse
            // 
            this.checkBoxInUse.Size = new System.Drawing.Size(120, 17);
            this.checkBoxInUse.Text = "Maximum frame rate";
            // 
            // comboBoxFrameRates
            // 
            this.comboBoxFrameRates.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxFrameRates.FormattingEnabled = true;
            this.comboBoxFrameRates.Location = new System.Drawing.Point(150, 2);
            this.comboBoxFrameRates.Name = "comboBoxFrameRates";
            this.comboBoxFrameRates.Size = new System.Drawing.Size(244, 21);
            this.comboBoxFrameRates.TabIndex = 1;
            // 
            // CaptureParameterControlFrameRateMaximum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxFrameRates);
            this.Name = "CaptureParameterControlFrameRateMaximum";
            this.Size = new System.Drawing.Size(397, 28);
            this.Controls.SetChildIndex(this.comboBoxFrameRates, 0);
            this.Controls.SetChildIndex(this.checkBoxInUse, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
