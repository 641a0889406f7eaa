/*
 * Binds a white balance capture parameter to a combo box. After a parameter is assigned, the combo
 * is refilled with the parameter's supported WhiteBalanceType values, and its current type is
 * selected. Before the parameter is returned, the selected item is written back. Both steps cast
 * the inherited CaptureParameter to ICaptureParameterWhiteBalance. The items are boxed enum
 * values, so selecting the current type matches by value, not by reference.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Brimeto.Brasatec.Interfaces.Vision.Image;
using Brimeto.Brasatec.Interfaces.Vision.CaptureParameter;

namespace Brimeto.Brasatec.Components.Controls.Vision
{
    /// <summary>
    /// Lets the user pick one of the white balance types the parameter reports as supported.
    /// </summary>
    internal class CaptureParameterControlWhiteBalance : CaptureParameterControl
    {
        #region Constructor
        public CaptureParameterControlWhiteBalance()
        {
            InitializeComponent();
        }
        #endregion

        #region OnAfterParameterAssigned
        protected override void OnAfterParameterAssigned()
        {
            base.OnAfterParameterAssigned();
            Interfaces.Vision.CaptureParameter.ICaptureParameterWhiteBalance captureParameter = (Interfaces.Vision.CaptureParameter.ICaptureParameterWhiteBalance)CaptureParameter;

            // Clearing first keeps repeated assignments from stacking duplicate entries.
            comboBoxWhiteBalanceType.Items.Clear();
            // The supported list is enumerated again on every assignment. An empty result leaves
            // the combo with no items, so nothing can be selected and the type is never changed on
            // return.
            foreach (WhiteBalanceType whiteBalanceType in captureParameter.ListSupportedWhiteBalanceTypes())
                comboBoxWhiteBalanceType.Items.Add(whiteBalanceType);

            // If the current type is not in the supported list, nothing is selected, and the type
            // is then kept on return unless the user picks one.
            comboBoxWhiteBalanceType.SelectedItem = captureParameter.WhiteBalanceType;
        }
        #endregion

        #region OnBeforeParameterReturned
        protected override void OnBeforeParameterReturned()
        {
            base.OnBeforeParameterReturned();
            Interfaces.Vision.CaptureParameter.ICaptureParameterWhiteBalance captureParameter = (Interfaces.Vision.CaptureParameter.ICaptureParameterWhiteBalance)CaptureParameter;

            // The unboxing cast requires a selected item, so an empty selection leaves the type as it is.
            if (comboBoxWhiteBalanceType.SelectedItem != null)
                captureParameter.WhiteBalanceType = ((WhiteBalanceType)comboBoxWhiteBalanceType.SelectedItem);
        }
        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent
        /// <summary>
        /// With no DisplayMember set, each enum item is shown by its ToString, which is the member
        /// name.
        /// </summary>
        private void InitializeComponent()
        {
            this.comboBoxWhiteBalanceType = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // checkBoxInUse
            // 
            this.checkBoxInUse.Size = new System.Drawing.Size(93, 17);
            this.checkBoxInUse.Text = "WhiteBalance";
            // 
            // comboBoxWhiteBalanceType
            // 
            this.comboBoxWhiteBalanceType.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.comboBoxWhiteBalanceType.Anchor |= System.Windows.Forms.AnchorStyles.Left;
            this.comboBoxWhiteBalanceType.Anchor |= System.Windows.Forms.AnchorStyles.Right;
            this.comboBoxWhiteBalanceType.FormattingEnabled = true;
            this.comboBoxWhiteBalanceType.Location = new System.Drawing.Point(150, 2);
            this.comboBoxWhiteBalanceType.Name = "comboBoxWhiteBalanceType";
            this.comboBoxWhiteBalanceType.Size = new System.Drawing.Size(75, 21);
            this.comboBoxWhiteBalanceType.TabIndex = 1;
            // 
            // CaptureParameterControlWhiteBalance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxWhiteBalanceType);
            this.Name = "CaptureParameterControlWhiteBalance";
            this.Size = new System.Drawing.Size(228, 28);
            this.Controls.SetChildIndex(this.comboBoxWhiteBalanceType, 0);
            this.Controls.SetChildIndex(this.checkBoxInUse, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        private IContainer components;
        private ComboBox comboBoxWhiteBalanceType;
    }
}
