using System.Windows.Forms;

// ReSharper disable once CheckNamespace
namespace Brimeto.Brasatec.Components.Controls.Rtk
{
    /// <summary>
    /// xFill on/off feature. Active follows checkBoxXFill.
    /// </summary>
    public class RtkFeatureXFillControl : BooleanRtkFeatureControl
    {
        #region ctor & dispose
        public RtkFeatureXFillControl()
        {
            InitializeComponent();
            // This must come after InitializeComponent, because the check box is created there and
            // its initial state becomes Active.
            SetActivationCheckBox(checkBoxXFill);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBoxXFill = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // checkBoxXFill
            // 
            this.checkBoxXFill.AutoSize = true;
            this.checkBoxXFill.Location = new System.Drawing.Point(4, 4);
            this.checkBoxXFill.Name = "checkBoxXFill";
            this.checkBoxXFill.Size = new System.Drawing.Size(78, 17);
            this.checkBoxXFill.TabIndex = 0;
            this.checkBoxXFill.Text = "xFill Active";
            this.checkBoxXFill.UseVisualStyleBackColor = true;
            // 
            // RtkFeatureXFillControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkBoxXFill);
            this.Name = "RtkFeatureXFillControl";
            this.Size = new System.Drawing.Size(112, 31);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private CheckBox checkBoxXFill;

        #endregion
    }
}
