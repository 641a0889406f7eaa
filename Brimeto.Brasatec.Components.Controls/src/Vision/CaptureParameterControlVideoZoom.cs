/*
 * Edits a video digital zoom parameter as a whole step number and shows the magnification for that
 * step. On assignment, the spinner's range is set from the parameter's step count and its current
 * step is loaded. Each value change asks the parameter for that step's magnification and shows it
 * in a disabled text box. Before return, the step is written back. Every method casts
 * CaptureParameter to ICaptureParameterVideoDigitalZoom.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using Brimeto.Brasatec.Interfaces.Vision.CaptureParameter;
using Brimeto.Brasatec.Interfaces.Vision.Image;

namespace Brimeto.Brasatec.Components.Controls.Vision
{
    internal class CaptureParameterControlVideoZoom : CaptureParameterControl
    {
        #region Constructor
        public CaptureParameterControlVideoZoom()
        {
            InitializeComponent();
        }
        #endregion

        #region OnAfterParameterAssigned
        protected override void OnAfterParameterAssigned()
        {
            base.OnAfterParameterAssigned();
            Interfaces.Vision.CaptureParameter.ICaptureParameterVideoDigitalZoom captureParameter = (Interfaces.Vision.CaptureParameter.ICaptureParameterVideoDigitalZoom)CaptureParameter;

            // Maximum is set before Value because NumericUpDown throws for a Value outside Minimum
            // to Maximum. DecimalPlaces 0 replaces the designer's 1, so whole steps are shown. For
            // example, NumberOfSteps 4 and ZoomStep 3 give a range of 1 to 4 showing 3.
            numericUpDownVariable.Minimum = 1;
            numericUpDownVariable.Maximum = captureParameter.NumberOfSteps;
            numericUpDownVariable.Increment = 1;
            numericUpDownVariable.DecimalPlaces = 0;
            numericUpDownVariable.Value = captureParameter.ZoomStep;
        }
        #endregion

        #region OnBeforeParameterReturned
        protected override void OnBeforeParameterReturned()
        {
            base.OnBeforeParameterReturned();
            Interfaces.Vision.CaptureParameter.ICaptureParameterVideoDigitalZoom captureParameter = (Interfaces.Vision.CaptureParameter.ICaptureParameterVideoDigitalZoom)CaptureParameter;

            // The cast to int drops any fractional part of the decimal value.
            captureParameter.ZoomStep = (int)numericUpDownVariable.Value;
        }
        #endregion

        #region NumericUpDownVariableValueChanged
        private void NumericUpDownVariableValueChanged(object sender, EventArgs e)
        {
            Interfaces.Vision.CaptureParameter.ICaptureParameterVideoDigitalZoom captureParameter = (Interfaces.Vision.CaptureParameter.ICaptureParameterVideoDigitalZoom)CaptureParameter;
            double magnification = captureParameter.GetMagnification((int)numericUpDownVariable.Value);

            // InvariantCulture keeps a dot as the decimal separator whatever the user's locale.
            tbMagnification.Text = magnification.ToString(CultureInfo.InvariantCulture);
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
        private void InitializeComponent()
        {
            this.numericUpDownVariable = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.tbMagnification = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVariable)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBoxInUse
            // 
            this.checkBoxInUse.Size = new System.Drawing.Size(83, 17);
            this.checkBoxInUse.Text = "Digital zoom";
            // 
            // numericUpDownVariable
            // 
            this.numericUpDownVariable.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.numericUpDownVariable.Anchor |= System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDownVariable.Anchor |= System.Windows.Forms.AnchorStyles.Right;
            this.numericUpDownVariable.DecimalPlaces = 1;
            this.numericUpDownVariable.Location = new System.Drawing.Point(252, 3);
            this.numericUpDownVariable.Name = "numericUpDownVariable";
            this.numericUpDownVariable.Size = new System.Drawing.Size(150, 20);
            this.numericUpDownVariable.TabIndex = 3;
            this.numericUpDownVariable.ValueChanged += new System.EventHandler(this.NumericUpDownVariableValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(93, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Magnification:";
            // 
            // tbMagnification
            // 
            this.tbMagnification.Enabled = false;
            this.tbMagnification.Location = new System.Drawing.Point(170, 3);
            this.tbMagnification.Name = "tbMagnification";
            this.tbMagnification.Size = new System.Drawing.Size(64, 20);
            this.tbMagnification.TabIndex = 5;
            // 
            // CaptureParameterControlVideoZoom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.numericUpDownVariable);
            this.Controls.Add(this.tbMagnification);
            this.Controls.Add(this.label1);
            this.Name = "CaptureParameterControlVideoZoom";
            this.Size = new System.Drawing.Size(405, 28);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.tbMagnification, 0);
            this.Controls.SetChildIndex(this.numericUpDownVariable, 0);
            this.Controls.SetChildIndex(this.checkBoxInUse, 0);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVariable)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private NumericUpDown numericUpDownVariable;
        private Label label1;
        private TextBox tbMagnification;

        private IContainer components;
    }
}
