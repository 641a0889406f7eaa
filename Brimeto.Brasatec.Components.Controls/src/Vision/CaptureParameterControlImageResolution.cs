/*
 * Offers the image resolutions a capture parameter supports in a combo box and writes the chosen
 * one back. Each assignment refills the list from ListSupportedResolutions and selects the current
 * resolution. Before the parameter is returned, a selected entry replaces its resolution.
 */
using Brimeto.Brasatec.Interfaces.Vision.CaptureParameter;

namespace Brimeto.Brasatec.Components.Controls.Vision
{
    internal class CaptureParameterControlImageResolution : CaptureParameterControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ComboBox comboBoxResolutions;

        internal CaptureParameterControlImageResolution()
        {
            InitializeComponent();
        }

        protected override void OnAfterParameterAssigned()
        {
            base.OnAfterParameterAssigned();

            var captureParameterResolution = (ICaptureParameterImageResolution) CaptureParameter;
            // The list is cleared first, so assigning a parameter again does not add its
            // resolutions a second time.
            comboBoxResolutions.Items.Clear();
            foreach (var t in captureParameterResolution.ListSupportedResolutions())
                comboBoxResolutions.Items.Add(t);
            // The entry is found by Equals. When the current resolution matches no listed entry,
            // nothing is selected and the return step keeps the resolution.
            comboBoxResolutions.SelectedItem = captureParameterResolution.Resolution;
        }

        protected override void OnBeforeParameterReturned()
        {
            base.OnBeforeParameterReturned();

            var captureParameterResolution = (ICaptureParameterImageResolution) CaptureParameter;
            // Written only with a selection, and the entries are the objects from
            // ListSupportedResolutions, so the cast yields one of them; otherwise it is kept.
            if (comboBoxResolutions.SelectedItem != null)
                captureParameterResolution.Resolution = (Brimeto.Brasatec.Interfaces.Vision.Image.Resolution) (comboBoxResolutions.SelectedItem);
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
            this.comboBoxResolutions = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // checkBoxInUse
            // 
            this.checkBoxInUse.Size = new System.Drawing.Size(108, 17);
            this.checkBoxInUse.Text = "Image Resolution";
            // 
            // comboBoxResolutions
            // 
            this.comboBoxResolutions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxResolutions.FormattingEnabled = true;
            this.comboBoxResolutions.Location = new System.Drawing.Point(150, 4);
            this.comboBoxResolutions.Name = "comboBoxResolutions";
            this.comboBoxResolutions.Size = new System.Drawing.Size(75, 21);
            this.comboBoxResolutions.TabIndex = 1;
            // 
            // CaptureParameterControlImageResolution
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxResolutions);
            this.Name = "CaptureParameterControlImageResolution";
            this.Size = new System.Drawing.Size(228, 28);
            this.Controls.SetChildIndex(this.comboBoxResolutions, 0);
            this.Controls.SetChildIndex(this.checkBoxInUse, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
