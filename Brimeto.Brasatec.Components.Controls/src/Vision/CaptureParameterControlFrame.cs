/*
 * Lets the user pick the frame type of a capture parameter from a combo box. Assigning a parameter
 * refills the box with the types the parameter lists and selects the type of its current frame.
 * Returning the parameter builds a new frame through CreateFrame, but only when the chosen type
 * differs from the current one.
 */
using Brimeto.Brasatec.Interfaces.Utilities.Types;
using Brimeto.Brasatec.Interfaces.Vision.CaptureParameter;

namespace Brimeto.Brasatec.Components.Controls.Vision
{
    internal class CaptureParameterControlFrame : CaptureParameterControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ComboBox comboBoxFrameType;

        public CaptureParameterControlFrame()
        {
            InitializeComponent();
        }

        protected override void OnAfterParameterAssigned()
        {
            base.OnAfterParameterAssigned();

            // CaptureParameter must implement ICaptureParameterFrame, or the cast throws
            // InvalidCastException.
            var captureParameterFrame = (ICaptureParameterFrame) CaptureParameter;
            // The box is cleared first so entries from an earlier assignment do not pile up when a
            // parameter is assigned again.
            comboBoxFrameType.Items.Clear();
            foreach (FrameType frameType in captureParameterFrame.ListAllFrameTypes())
                comboBoxFrameType.Items.Add(frameType);
            comboBoxFrameType.SelectedItem = captureParameterFrame.Frame.FrameType;
        }

        protected override void OnBeforeParameterReturned()
        {
            base.OnBeforeParameterReturned();

            var captureParameterFrame = (ICaptureParameterFrame) CaptureParameter;
            // The frame is replaced only when another type was chosen, so an unchanged frame keeps
            // its geometry.
            var frameType = comboBoxFrameType.SelectedItem as FrameType?;
            // With no selection, SelectedItem is null and the as-cast gives an empty nullable, so
            // the current frame stays as it is.
            if (frameType.HasValue && frameType.Value != captureParameterFrame.Frame.FrameType)
                captureParameterFrame.Frame = captureParameterFrame.CreateFrame(frameType.Value);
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
            this.comboBoxFrameType = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // checkBoxInUse
            // 
            this.checkBoxInUse.Text = "Frame";
            // 
            // comboBoxFrameType
            // 
            this.comboBoxFrameType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxFrameType.FormattingEnabled = true;
            this.comboBoxFrameType.Location = new System.Drawing.Point(150, 2);
            this.comboBoxFrameType.Name = "comboBoxFrameType";
            this.comboBoxFrameType.Size = new System.Drawing.Size(75, 21);
            this.comboBoxFrameType.TabIndex = 1;
            // 
            // CaptureParameterControlFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxFrameType);
            this.Name = "CaptureParameterControlFrame";
            this.Size = new System.Drawing.Size(228, 28);
            this.Controls.SetChildIndex(this.comboBoxFrameType, 0);
            this.Controls.SetChildIndex(this.checkBoxInUse, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
