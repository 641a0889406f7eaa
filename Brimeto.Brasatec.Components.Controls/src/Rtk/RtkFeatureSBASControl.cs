/*
 * Provides an SBAS on/off feature control made of one checkbox. The constructor builds the layout
 * first, then hands the checkbox to the base class, which keeps Active in step with its checked
 * state.
 */
using System.Windows.Forms;

// ReSharper disable once CheckNamespace
namespace Brimeto.Brasatec.Components.Controls.Rtk
{
    public class RtkFeatureSBASControl : BooleanRtkFeatureControl
    {
        #region ctor & dispose
        public RtkFeatureSBASControl()
        {
            InitializeComponent();
            // Must come after InitializeComponent, because checkBoxSBAS is null until it is
            // created there.
            SetActivationCheckBox(checkBoxSBAS);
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
            this.checkBoxSBAS = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // checkBoxSBAS
            // 
            this.checkBoxSBAS.AutoSize = true;
            this.checkBoxSBAS.Location = new System.Drawing.Point(4, 4);
            this.checkBoxSBAS.Name = "checkBoxSBAS";
            this.checkBoxSBAS.Size = new System.Drawing.Size(78, 17);
            this.checkBoxSBAS.TabIndex = 0;
            this.checkBoxSBAS.Text = "SBAS Active";
            this.checkBoxSBAS.UseVisualStyleBackColor = true;
            // 
            // RtkFeatureSBASControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkBoxSBAS);
            this.Name = "RtkFeatureSBASControl";
            this.Size = new System.Drawing.Size(112, 31);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private CheckBox checkBoxSBAS;

        #endregion
    }
}
