using Brimeto.Brasatec.Interfaces.Vision.CaptureParameter;

namespace Brimeto.Brasatec.Components.Controls.Vision
{
    /// <summary>
    /// Edits the window the brightness is measured in: its centre column and row and its size,
    /// each normalized to the image, from 0 to 1.
    /// </summary>
    internal class CaptureParameterControlBrightnessReferenceWindow : CaptureParameterControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.NumericUpDown numericUpDownColumn;
        private System.Windows.Forms.NumericUpDown numericUpDownRow;
        private System.Windows.Forms.NumericUpDown numericUpDownSize;

        internal CaptureParameterControlBrightnessReferenceWindow()
        {
            InitializeComponent();
        }

        protected override void OnAfterParameterAssigned()
        {
            base.OnAfterParameterAssigned();

            var captureParameterWindow = (ICaptureParameterBrightnessReferenceWindow) CaptureParameter;
            // Throws ArgumentOutOfRangeException for a value outside 0..1, because it is not
            // clamped.
            numericUpDownColumn.Value = (decimal) captureParameterWindow.NormalizedCenterColumn;
            numericUpDownRow.Value = (decimal) captureParameterWindow.NormalizedCenterRow;
            numericUpDownSize.Value = (decimal) captureParameterWindow.NormalizedWindowSize;
        }

        protected override void OnBeforeParameterReturned()
        {
            base.OnBeforeParameterReturned();

            var captureParameterWindow = (ICaptureParameterBrightnessReferenceWindow) CaptureParameter;
            captureParameterWindow.NormalizedCenterColumn = (double) numericUpDownColumn.Value;
            captureParameterWindow.NormalizedCenterRow = (double) numericUpDownRow.Value;
            captureParameterWindow.NormalizedWindowSize = (double) numericUpDownSize.Value;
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
            this.numericUpDownColumn = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownRow = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownSize = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSize)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBoxInUse
            // 
            this.checkBoxInUse.Size = new System.Drawing.Size(118, 17);
            this.checkBoxInUse.Text = "Brightness window";
            // 
            // numericUpDownColumn
            // 
            this.numericUpDownColumn.DecimalPlaces = 2;
            this.numericUpDownColumn.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDownColumn.Location = new System.Drawing.Point(150, 4);
            this.numericUpDownColumn.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownColumn.Name = "numericUpDownColumn";
            this.numericUpDownColumn.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownColumn.TabIndex = 1;
            // 
            // numericUpDownRow
            // 
            this.numericUpDownRow.DecimalPlaces = 2;
            this.numericUpDownRow.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDownRow.Location = new System.Drawing.Point(216, 4);
            this.numericUpDownRow.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownRow.Name = "numericUpDownRow";
            this.numericUpDownRow.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownRow.TabIndex = 2;
            // 
            // numericUpDownSize
            // 
            this.numericUpDownSize.DecimalPlaces = 2;
            this.numericUpDownSize.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDownSize.Location = new System.Drawing.Point(282, 4);
            this.numericUpDownSize.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownSize.Name = "numericUpDownSize";
            this.numericUpDownSize.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownSize.TabIndex = 3;
            // 
            // CaptureParameterControlBrightnessReferenceWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.numericUpDownColumn);
            this.Controls.Add(this.numericUpDownRow);
            this.Controls.Add(this.numericUpDownSize);
            this.Name = "CaptureParameterControlBrightnessReferenceWindow";
            this.Size = new System.Drawing.Size(345, 28);
            this.Controls.SetChildIndex(this.numericUpDownColumn, 0);
            this.Controls.SetChildIndex(this.numericUpDownRow, 0);
            this.Controls.SetChildIndex(this.numericUpDownSize, 0);
            this.Controls.SetChildIndex(this.checkBoxInUse, 0);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSize)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
