namespace Brimeto.Brasatec.Components.Controls.Vision
{
    partial class DownloadParameterControlGuids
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
            this.listBoxGuids = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // checkBoxInUse
            // 
            this.checkBoxInUse.Size = new System.Drawing.Size(53, 17);
            this.checkBoxInUse.Text = "Guids";
            // 
            // listBoxGuids
            // 
            this.listBoxGuids.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBoxGuids.FormattingEnabled = true;
            this.listBoxGuids.Location = new System.Drawing.Point(100, 4);
            this.listBoxGuids.Name = "listBoxGuids";
            this.listBoxGuids.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.listBoxGuids.Size = new System.Drawing.Size(193, 82);
            this.listBoxGuids.TabIndex = 1;
            // 
            // DownloadParameterControlGuids
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listBoxGuids);
            this.Name = "DownloadParameterControlGuids";
            this.Size = new System.Drawing.Size(296, 90);
            this.Controls.SetChildIndex(this.listBoxGuids, 0);
            this.Controls.SetChildIndex(this.checkBoxInUse, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox listBoxGuids;
    }
}
