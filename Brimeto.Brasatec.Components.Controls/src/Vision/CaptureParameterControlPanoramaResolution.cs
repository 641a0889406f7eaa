/*
 * Edits a panorama capture parameter's resolution with a combo box. On assignment, the box lists
 * each resolution the parameter supports and selects the one currently set. On return, the chosen
 * item is stored back into the parameter. CaptureParameter is cast to
 * ICaptureParameterPanoramaResolution in both directions.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Brimeto.Brasatec.Interfaces.Vision.CaptureParameter;
using Brimeto.Brasatec.Interfaces.Vision.Panorama;

namespace Brimeto.Brasatec.Components.Controls.Vision
{
    internal class CaptureParameterControlPanoramaResolution : CaptureParameterControl
    {
        #region Constructor
        public CaptureParameterControlPanoramaResolution()
        {
            InitializeComponent();
        }
        #endregion

        #region OnAfterParameterAssigned
        protected override void OnAfterParameterAssigned()
        {
            base.OnAfterParameterAssigned();
            var captureParameter = (ICaptureParameterPanoramaResolution) CaptureParameter;

            // The old entries are removed so that reassigning a parameter replaces the list
            // instead of appending to it.
            comboBoxResolutions.Items.Clear();
            foreach (var resolution in captureParameter.ListSupportedResolutions())
                comboBoxResolutions.Items.Add(resolution);

            comboBoxResolutions.SelectedItem = captureParameter.Resolution;
        }
        #endregion

        #region OnBeforeParameterReturned
        protected override void OnBeforeParameterReturned()
        {
            base.OnBeforeParameterReturned();
            var captureParameter = (ICaptureParameterPanoramaResolution)CaptureParameter;
            captureParameter.Resolution = (PanoramaResolution)comboBoxResolutions.SelectedItem;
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
        /// The inherited checkBoxInUse is resized and relabelled to serve as this row's caption.
        /// The combo box is anchored left and right, so it widens with the control.
        /// </summary>
        private void InitializeComponent()
        {
            this.comboBoxResolutions = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // checkBoxInUse
            // 
            this.checkBoxInUse.Size = new System.Drawing.Size(127, 17);
            this.checkBoxInUse.Text = "Panorama Resolution";
            // 
            // comboBoxResolutions
            // 
            this.comboBoxResolutions.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.comboBoxResolutions.Anchor |= System.Windows.Forms.AnchorStyles.Left;
            this.comboBoxResolutions.Anchor |= System.Windows.Forms.AnchorStyles.Right;
            this.comboBoxResolutions.FormattingEnabled = true;
            this.comboBoxResolutions.Location = new System.Drawing.Point(150, 2);
            this.comboBoxResolutions.Name = "comboBoxResolutions";
            this.comboBoxResolutions.Size = new System.Drawing.Size(244, 21);
            this.comboBoxResolutions.TabIndex = 1;
            // 
            // CaptureParameterControlPanoramaResolution
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxResolutions);
            this.Name = "CaptureParameterControlPanoramaResolution";
            this.Size = new System.Drawing.Size(397, 28);
            this.Controls.SetChildIndex(this.comboBoxResolutions, 0);
            this.Controls.SetChildIndex(this.checkBoxInUse, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        private IContainer components;
        private ComboBox comboBoxResolutions;
    }
}
