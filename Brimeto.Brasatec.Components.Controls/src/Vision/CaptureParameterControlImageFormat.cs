/*
 * Edits a capture parameter's image format with a drop-down list of the supported format types and
 * a quality box for Jpeg. Changing the selection shows the quality of a fresh format of that type.
 * Returning the parameter replaces its format with a new one from CreateImageFormat and, for Jpeg,
 * takes the quality from the box.
 */
using Brimeto.Brasatec.Interfaces.Vision.CaptureParameter;
using Brimeto.Brasatec.Interfaces.Vision.Image;

namespace Brimeto.Brasatec.Components.Controls.Vision
{
    internal class CaptureParameterControlImageFormat : CaptureParameterControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ComboBox comboBoxType;
        /// <summary>
        /// Set up with two decimal places, a step of 0.01 and a maximum of 1, so any quality
        /// written into it must lie between 0 and 1, or the Value setter throws.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownJpegQuality;

        public CaptureParameterControlImageFormat()
        {
            InitializeComponent();
        }

        protected override void OnAfterParameterAssigned()
        {
            base.OnAfterParameterAssigned();

            var captureParameterImageFormat = (ICaptureParameterImageFormat) CaptureParameter;
            comboBoxType.Items.Clear();
            foreach (ImageFormatType imageFormatType in captureParameterImageFormat.ListSupportedImageFormatTypes())
                comboBoxType.Items.Add(imageFormatType);
            // When this changes the index, SelectedIndexChanged shows a new format's default
            // quality; the Jpeg branch below then overwrites it with the parameter's own quality.
            comboBoxType.SelectedItem = captureParameterImageFormat.ImageFormat.FormatType;

            if (captureParameterImageFormat.ImageFormat.FormatType == ImageFormatType.Jpeg)
                numericUpDownJpegQuality.Value = (decimal) ((IImageFormatJpeg) captureParameterImageFormat.ImageFormat).Quality;
        }

        protected override void OnBeforeParameterReturned()
        {
            base.OnBeforeParameterReturned();

            var captureParameterImageFormat = (ICaptureParameterImageFormat) CaptureParameter;
            // The list uses DropDownList style, so the selection can only be one of the listed
            // format types.
            ImageFormatType formatType = (ImageFormatType) comboBoxType.SelectedItem;
            // A new format object is created even when the type is unchanged, so only the type
            // and, for Jpeg, the quality carry over from the control.
            captureParameterImageFormat.ImageFormat = captureParameterImageFormat.CreateImageFormat(formatType);

            if (formatType == ImageFormatType.Jpeg)
                ((IImageFormatJpeg) captureParameterImageFormat.ImageFormat).Quality = (double) numericUpDownJpegQuality.Value;
        }

        /// <summary>
        /// Wired to SelectedIndexChanged. The format created here is read only for its default Jpeg
        /// quality and is never stored on the parameter.
        /// </summary>
        private void ComboBoxTypeOnSelectedIndexChanged(object sender, System.EventArgs e)
        {
            var captureParameterImageFormat = (ICaptureParameterImageFormat) CaptureParameter;
            ImageFormatType formatType = (ImageFormatType) comboBoxType.SelectedItem;
            IImageFormat imageFormat = captureParameterImageFormat.CreateImageFormat(formatType);

            if (imageFormat.FormatType == ImageFormatType.Jpeg)
                numericUpDownJpegQuality.Value = (decimal) ((IImageFormatJpeg) imageFormat).Quality;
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
            this.comboBoxType = new System.Windows.Forms.ComboBox();
            this.numericUpDownJpegQuality = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownJpegQuality)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBoxInUse
            // 
            this.checkBoxInUse.Size = new System.Drawing.Size(87, 17);
            this.checkBoxInUse.Text = "ImageFormat";
            // 
            // comboBoxType
            // 
            this.comboBoxType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxType.FormattingEnabled = true;
            this.comboBoxType.Location = new System.Drawing.Point(150, 4);
            this.comboBoxType.Name = "comboBoxType";
            this.comboBoxType.Size = new System.Drawing.Size(116, 21);
            this.comboBoxType.TabIndex = 1;
            this.comboBoxType.SelectedIndexChanged += new System.EventHandler(this.ComboBoxTypeOnSelectedIndexChanged);
            // 
            // numericUpDownJpegQuality
            // 
            this.numericUpDownJpegQuality.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownJpegQuality.DecimalPlaces = 2;
            this.numericUpDownJpegQuality.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDownJpegQuality.Location = new System.Drawing.Point(273, 4);
            this.numericUpDownJpegQuality.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownJpegQuality.Name = "numericUpDownJpegQuality";
            this.numericUpDownJpegQuality.Size = new System.Drawing.Size(65, 20);
            this.numericUpDownJpegQuality.TabIndex = 2;
            // 
            // CaptureParameterControlImageFormat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.numericUpDownJpegQuality);
            this.Controls.Add(this.comboBoxType);
            this.Name = "CaptureParameterControlImageFormat";
            this.Size = new System.Drawing.Size(341, 28);
            this.Controls.SetChildIndex(this.comboBoxType, 0);
            this.Controls.SetChildIndex(this.numericUpDownJpegQuality, 0);
            this.Controls.SetChildIndex(this.checkBoxInUse, 0);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownJpegQuality)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
