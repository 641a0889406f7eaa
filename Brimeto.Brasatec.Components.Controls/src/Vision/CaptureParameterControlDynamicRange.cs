/*
 * Edits a capture parameter's dynamic range with a combo box that lists every DynamicRange value.
 * When a parameter is assigned, the box is bound to the enum values and the current value is
 * selected. Before the parameter is returned, the selected entry is written back to it.
 */
using System;
using Brimeto.Brasatec.Interfaces.Vision.CaptureParameter;

namespace Brimeto.Brasatec.Components.Controls.Vision
{
    internal class CaptureParameterControlDynamicRange : CaptureParameterControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ComboBox comboBoxDynamicRange;

        internal CaptureParameterControlDynamicRange()
        {
            InitializeComponent();
        }

        protected override void OnAfterParameterAssigned()
        {
            base.OnAfterParameterAssigned();

            // CaptureParameter must implement ICaptureParameterDynamicRange, or this cast throws
            // InvalidCastException.
            var captureParameterDynamicRange = (ICaptureParameterDynamicRange) CaptureParameter;
            comboBoxDynamicRange.DataSource = Enum.GetValues(typeof(DynamicRange));
            // Boxed enum values compare by value, so the entry equal to the parameter's current
            // range becomes the selection.
            comboBoxDynamicRange.SelectedItem = captureParameterDynamicRange.DynamicRange;
        }

        protected override void OnBeforeParameterReturned()
        {
            base.OnBeforeParameterReturned();

            var captureParameterDynamicRange = (ICaptureParameterDynamicRange) CaptureParameter;
            // Unboxes the selected entry, so an entry must be selected here; the list holds only
            // DynamicRange values, so any selected entry casts.
            captureParameterDynamicRange.DynamicRange = (DynamicRange) comboBoxDynamicRange.SelectedItem;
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
            this.comboBoxDynamicRange = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // checkBoxInUse
            // 
            this.checkBoxInUse.Size = new System.Drawing.Size(102, 17);
            this.checkBoxInUse.Text = "Dynamic Range";
            // 
            // comboBoxDynamicRange
            // 
            this.comboBoxDynamicRange.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxDynamicRange.FormattingEnabled = true;
            this.comboBoxDynamicRange.Location = new System.Drawing.Point(150, 4);
            this.comboBoxDynamicRange.Name = "comboBoxDynamicRange";
            this.comboBoxDynamicRange.Size = new System.Drawing.Size(75, 21);
            this.comboBoxDynamicRange.TabIndex = 1;
            // 
            // CaptureParameterControlDynamicRange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxDynamicRange);
            this.Name = "CaptureParameterControlDynamicRange";
            this.Size = new System.Drawing.Size(228, 28);
            this.Controls.SetChildIndex(this.comboBoxDynamicRange, 0);
            this.Controls.SetChildIndex(this.checkBoxInUse, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
