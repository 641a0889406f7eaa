namespace Brimeto.Brasatec.Components.Controls.Vision
{
    partial class CaptureParameterControlVideoStream
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBoxEncoding = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // checkBoxInUse
            // 
            this.checkBoxInUse.Size = new System.Drawing.Size(81, 17);
            this.checkBoxInUse.Text = "Store as file";
            // 
            // textBoxEncoding
            // 
            this.textBoxEncoding.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxEncoding.Location = new System.Drawing.Point(150, 4);
            this.textBoxEncoding.Name = "textBoxEncoding";
            this.textBoxEncoding.ReadOnly = true;
            this.textBoxEncoding.Size = new System.Drawing.Size(75, 20);
            this.textBoxEncoding.TabIndex = 1;
            // 
            // CaptureParameterControlVideoStream
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textBoxEncoding);
            this.Name = "CaptureParameterControlVideoStream";
            this.Size = new System.Drawing.Size(228, 28);
            this.Controls.SetChildIndex(this.textBoxEncoding, 0);
            this.Controls.SetChildIndex(this.checkBoxInUse, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBoxEncoding;
    }
}
