/*
 * Edits an optical-zoom capture parameter through a drop-down list of its steps. When a parameter
 * is assigned, the list is rebuilt from NumberOfSteps with each step's magnification, and the
 * current step is selected. Before the parameter is returned, the selected index is written back
 * as the step. Both hooks cast CaptureParameter to ICaptureParameterOpticalZoom, so a parameter of
 * another type fails with an InvalidCastException.
 */
using Brimeto.Brasatec.Interfaces.Vision.CaptureParameter;

namespace Brimeto.Brasatec.Components.Controls.Vision
{
    /// <summary>
    /// Lists zoom steps with their magnification. The parameter numbers steps from 1, while the
    /// list index starts at 0.
    /// </summary>
    internal class CaptureParameterControlOpticalZoom : CaptureParameterControl
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Uses the DropDownList style, so only listed entries can be picked, and SelectedIndex is
        /// the only value read back.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxZoomSteps;

        public CaptureParameterControlOpticalZoom()
        {
            InitializeComponent();
        }

        protected override void OnBeforeParameterReturned()
        {
            base.OnBeforeParameterReturned();

            var captureParameterZoom = (ICaptureParameterOpticalZoom) CaptureParameter;
            // Index 0 maps to step 1. With no selection the index is -1, so the step written is 0.
            captureParameterZoom.ZoomStep = comboBoxZoomSteps.SelectedIndex + 1;
        }

        protected override void OnAfterParameterAssigned()
        {
            base.OnAfterParameterAssigned();

            var captureParameterZoom = (ICaptureParameterOpticalZoom) CaptureParameter;
            // For three steps the entries run from "Step 1 ..." to "Step 3 ...", with
            // magnification shown to two decimals.
            comboBoxZoomSteps.Items.Clear();
            // GetMagnification takes the 1-based step number, the same numbering as ZoomStep; zero
            // steps leave the list empty.
            for (int i = 0; i < captureParameterZoom.NumberOfSteps; i++)
                comboBoxZoomSteps.Items.Add(string.Format("Step {0} (Mag: {1:0.00} X)", i + 1, captureParameterZoom.GetMagnification(i + 1)));
            // ZoomStep 2 selects index 1, and a step outside 1..NumberOfSteps makes the
            // SelectedIndex setter throw.
            comboBoxZoomSteps.SelectedIndex = captureParameterZoom.ZoomStep - 1;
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
            this.comboBoxZoomSteps = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // checkBoxInUse
            // 
            this.checkBoxInUse.Size = new System.Drawing.Size(87, 17);
            this.checkBoxInUse.Text = "Optical zoom";
            // 
            // comboBoxZoomSteps
            // 
            this.comboBoxZoomSteps.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxZoomSteps.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxZoomSteps.FormattingEnabled = true;
            this.comboBoxZoomSteps.Location = new System.Drawing.Point(150, 2);
            this.comboBoxZoomSteps.Name = "comboBoxZoomSteps";
            this.comboBoxZoomSteps.Size = new System.Drawing.Size(184, 21);
            this.comboBoxZoomSteps.TabIndex = 1;
            // 
            // CaptureParameterControlOpticalZoom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxZoomSteps);
            this.Name = "CaptureParameterControlOpticalZoom";
            this.Size = new System.Drawing.Size(337, 28);
            this.Controls.SetChildIndex(this.comboBoxZoomSteps, 0);
            this.Controls.SetChildIndex(this.checkBoxInUse, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
