/*
 * A user control with no child controls that passes the RTK survey straight to the
 * LinkParameterControl base and only sets its name, font-based scaling and a fixed 179 by 10 size.
 */
using System.ComponentModel;

namespace Brimeto.Brasatec.Components.Controls.Rtk
{
  #region Using (2)

  using System.Windows.Forms;
    using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

  #endregion Using


  #region Auto generated code (1)

  internal class EmptyLinkParameterControl: LinkParameterControl
  {
        #region Fields (1)

    private IContainer components = null;

        #endregion Fields


        #region Overridden methods (1)

    protected override void Dispose(bool disposing)
    {
      // Disposes the container only on an explicit Dispose call, not from a finalizer.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    private void InitializeComponent()
    {
      this.SuspendLayout();
      // 
      // EmptyLinkParameterControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Name = "EmptyLinkParameterControl";
      this.Size = new System.Drawing.Size(179, 10);
      this.ResumeLayout(false);
    }
        #endregion Overridden methods


        #region Constructors (1)

    public EmptyLinkParameterControl(IBrasatecRtkSurvey rtk) : base(rtk)
    {
      // Layout runs after the base constructor has already received the survey.
      InitializeComponent();
    }

        #endregion Constructors
  }

  #endregion Auto generated code
}
