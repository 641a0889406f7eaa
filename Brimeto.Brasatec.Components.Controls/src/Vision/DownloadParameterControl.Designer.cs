namespace Brimeto.Brasatec.Components.Controls.Vision
{
    partial class DownloadParameterControl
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
            this.checkBoxInUse = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // checkBoxInUse
            // 
            this.checkBoxInUse.AutoSize = true;
            this.checkBoxInUse.Location = new System.Drawing.Point(4, 4);
            this.checkBoxInUse.Name = "checkBoxInUse";
            this.checkBoxInUse.Size = new System.Drawing.Size(55, 17);
            this.checkBoxInUse.TabIndex = 0;
            this.checkBoxInUse.Text = "Empty";
            this.checkBoxInUse.UseVisualStyleBackColor = true;
            // 
            // DownloadParameterControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkBoxInUse);
            this.Name = "DownloadParameterControl";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected System.Windows.Forms.CheckBox checkBoxInUse;

    }
}
