/*
 * Supplies a correction data source control with no editable settings. It stores the source type
 * given at construction, and each read of CorrectionDataSource asks the RTK survey to create a
 * source of that type.
 */
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.Components.Controls.Rtk
{
  internal class EmptyCorrectionDataSourceControl : CorrectionDataSourceControl
  {
    #region private fields
    private CorrectionDataSourceType _correctionDataSourceType;
    private System.ComponentModel.IContainer components;
    #endregion

    public EmptyCorrectionDataSourceControl(IBrasatecRtkSurvey rtk, CorrectionDataSourceType correctionDataSourceType)
      : base(rtk)
    {
      _correctionDataSourceType = correctionDataSourceType;
      // The stored type is set before the layout is built, though the getter is what reads it.
      InitializeComponent();
    }

    public override ICorrectionDataSource CorrectionDataSource
    {
      get
      {
        return Rtk.CreateCorrectionDataSource(_correctionDataSourceType);
      }
      // Assigned values are discarded; the getter always builds from the stored type, so nothing
      // set here is kept.
      set
      {
      }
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

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// EmptyCorrectionDataSourceControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "EmptyCorrectionDataSourceControl";
			this.Size = new System.Drawing.Size(179, 10);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
