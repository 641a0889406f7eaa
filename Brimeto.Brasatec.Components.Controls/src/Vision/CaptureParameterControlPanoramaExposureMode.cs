/*
 * Edits a panorama capture parameter's exposure mode through a drop-down list. When a parameter is
 * assigned, the combo box is filled with the modes the parameter reports as supported, and its
 * current mode is selected. Before the parameter is returned, the selected item is written back
 * into the same object. Both steps cast CaptureParameter to ICaptureParameterPanoramaExposureMode,
 * so the assigned parameter must implement that interface.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Brimeto.Brasatec.Interfaces.Vision.CaptureParameter;
using Brimeto.Brasatec.Interfaces.Vision.Panorama;

namespace Brimeto.Brasatec.Components.Controls.Vision
{
    internal class CaptureParameterControlPanoramaExposureMode : CaptureParameterControl
    {
        #region Constructor
        public CaptureParameterControlPanoramaExposureMode()
        {
            InitializeComponent();
        }
        #endregion

        #region OnAfterParameterAssigned
        protected override void OnAfterParameterAssigned()
        {
            base.OnAfterParameterAssigned();
            var captureParameter = (ICaptureParameterPanoramaExposureMode)CaptureParameter;

            // Clearing first stops the list from gaining duplicate entries when a parameter is
            // assigned more than once.
            comboBoxExposureModes.Items.Clear();
            foreach (var exposureMode in captureParameter.ListSupportedExposureModes())
                comboBoxExposureModes.Items.Add(exposureMode);

            // The combo box finds the current mode among the listed items by equality, so it can
            // only be selected after the list is filled.
            comboBoxExposureModes.SelectedItem = captureParameter.ExposureMode;
        }
        #endregion

        #region OnBeforeParameterReturned
        protected override void OnBeforeParameterReturned()
        {
            base.OnBeforeParameterReturned();
            var captureParameter = (ICaptureParameterPanoramaExposureMode)CaptureParameter;
            captureParameter.ExposureMode = (PanoramaExposureMode)comboBoxExposureModes.SelectedItem;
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
        private void InitializeComponent()
        {
            this.comboBoxExposureModes = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // checkBoxInUse
            // 
            this.checkBoxInUse.Size = new System.Drawing.Size(127, 17);
            this.checkBoxInUse.Text = "Exposure Mode";
            // 
            // comboBoxExposureModes
            // 
            this.comboBoxExposureModes.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.comboBoxExposureModes.Anchor |= System.Windows.Forms.AnchorStyles.Left;
            this.comboBoxExposureModes.Anchor |= System.Windows.Forms.AnchorStyles.Right;
            this.comboBoxExposureModes.FormattingEnabled = true;
            this.comboBoxExposureModes.Location = new System.Drawing.Point(150, 2);
            this.comboBoxExposureModes.Name = "comboBoxExposureModes";
            this.comboBoxExposureModes.Size = new System.Drawing.Size(244, 21);
            this.comboBoxExposureModes.TabIndex = 1;
            // 
            // CaptureParameterControlPanoramaExposureMode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxExposureModes);
            this.Name = "CaptureParameterControlPanoramaExposureMode";
            this.Size = new System.Drawing.Size(397, 28);
            this.Controls.SetChildIndex(this.comboBoxExposureModes, 0);
            this.Controls.SetChildIndex(this.checkBoxInUse, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private IContainer components;
        private ComboBox comboBoxExposureModes;
    }
}
