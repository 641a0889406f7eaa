using System.Windows.Forms;

using Brimeto.Brasatec.Interfaces.Vision.Image;

namespace Brimeto.Brasatec.Components.Controls.Vision
{
    internal partial class CaptureParameterVideoResolution : CaptureParameterControl
    {
        internal CaptureParameterVideoResolution()
        {
            InitializeComponent();
        }

        protected override void OnAfterParameterAssigned()
        {
            base.OnAfterParameterAssigned();

            var parameter = (Interfaces.Vision.CaptureParameter.ICaptureParameterVideoResolution)CaptureParameter;


            comboBoxResolutions.Items.Clear();

            foreach (Resolution r in parameter.ListSupportedResolutions())
                comboBoxResolutions.Items.Add(r);

            comboBoxResolutions.SelectedItem = parameter.Resolution;
        }

        protected override void OnBeforeParameterReturned()
        {
            base.OnBeforeParameterReturned();

            var parameter = (Interfaces.Vision.CaptureParameter.ICaptureParameterVideoResolution)CaptureParameter;

            if (comboBoxResolutions.SelectedItem != null)
                parameter.Resolution = (Resolution)comboBoxResolutions.SelectedItem;
        }
    }

    #region Designer

    partial class CaptureParameterVideoResolution
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.comboBoxResolutions = new ComboBox();
            this.SuspendLayout();

            //
            // checkBoxInUse
            //
            this.checkBoxInUse.Size = new System.Drawing.Size(106, 17);
            this.checkBoxInUse.Text = "Video Resolution";


            //
            // comboBoxResolutions
            //
            this.comboBoxResolutions.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.comboBoxResolutions.FormattingEnabled = true;
            this.comboBoxResolutions.Location = new System.Drawing.Point(150, 4);
            this.comboBoxResolutions.Name = "comboBoxResolutions";
            this.comboBoxResolutions.Size = new System.Drawing.Size(75, 21);
            this.comboBoxResolutions.TabIndex = 1;


            // 
            // CaptureParameterVideoResolution
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxResolutions);
            this.Name = "CaptureParameterVideoResolution";
            this.Size = new System.Drawing.Size(228, 28);
            this.Controls.SetChildIndex(this.comboBoxResolutions, 0);
            this.Controls.SetChildIndex(this.checkBoxInUse, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ComboBox comboBoxResolutions;
    }
    #endregion
}
