/*
 * Shows one Reconnect button for the controller internet link type. On load it takes the survey's
 * current link parameter if that implements the controller internet settings interface, and the
 * LinkParameter setter can replace that reference. The getter instead asks the RTK survey to
 * create a parameter of the ControllerInternet type. Clicking Reconnect starts an asynchronous
 * reconnect on the held settings, and the completion callback finishes it, showing a message box
 * when it fails.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.Components.Controls.Rtk
{
  internal class LinkParameterControllerInternetControl : LinkParameterControl
  {
    private ILinkParameterControllerInternetSettings _controllerInternetSettings;
    private System.ComponentModel.IContainer components;
    protected System.Windows.Forms.GroupBox groupBox1;
    private Button buttonReconnect;

    /// <summary>
    /// Marked obsolete as an error so code cannot call it; only the designer can create the control
    /// this way.
    /// </summary>
    [Obsolete("Only for WinForms Designer", true)]
    public LinkParameterControllerInternetControl()
    {
      InitializeComponent();
    }

    public LinkParameterControllerInternetControl(IBrasatecRtkSurvey rtk)
      : base(rtk)
    {
      InitializeComponent();
    }

    protected override void OnLoad(EventArgs e)
    {
      // Any missing link in this chain leaves the held settings null, so Reconnect then does
      // nothing.
      if(Rtk == null || Rtk.SurveySettings == null || Rtk.SurveySettings.LinkParameter == null)
      {
        return;
      }

      // The as cast gives null when the current link is of another type.
      _controllerInternetSettings = Rtk.SurveySettings.LinkParameter as ILinkParameterControllerInternetSettings;
    }

    public override ILinkParameter LinkParameter
    {
      get
      {
        // The direct cast throws InvalidCastException if the created object does not implement the
        // interface.
        var linkParameter = (ILinkParameterControllerInternetSettings)Rtk.CreateLinkParameter(LinkParameterType.ControllerInternet);

        return linkParameter;
      }
      set
      {
        _controllerInternetSettings = value as ILinkParameterControllerInternetSettings;
      }
    }

    private void ButtonReconnectClick(object sender, EventArgs e)
    {
      if(_controllerInternetSettings == null)
      {
        return;
      }
      _controllerInternetSettings.BeginReconnectLink(OnReconnectControllerInternetCompleted);
    }

    /// <summary>
    /// Runs when the asynchronous reconnect completes, and catches any exception from
    /// EndReconnectLink so it goes to the user instead of out of the callback.
    /// </summary>
    private void OnReconnectControllerInternetCompleted(IAsyncResult ar)
    {
      try
      {
        _controllerInternetSettings.EndReconnectLink(ar);
      }
      catch(Exception exception)
      {
        MessageBox.Show("Reconnect Internet failed", exception.Message);
      }
    }

    #region Component Designer generated code
    protected override void Dispose(bool disposing)
    {
      if( disposing )
      {
        if(components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.buttonReconnect = new System.Windows.Forms.Button();
      this.groupBox1.SuspendLayout();
      this.SuspendLayout();
      //
      // groupBox1
      //
      this.groupBox1.Controls.Add(this.buttonReconnect);
      this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupBox1.Location = new System.Drawing.Point(0, 0);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(271, 150);
      this.groupBox1.TabIndex = 0;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Controller Internet";
      //
      // buttonReconnect
      //
      this.buttonReconnect.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.buttonReconnect.Location = new System.Drawing.Point(3, 19);
      this.buttonReconnect.Name = "buttonReconnect";
      this.buttonReconnect.Size = new System.Drawing.Size(262, 23);
      this.buttonReconnect.TabIndex = 8;
      this.buttonReconnect.Text = "Reconnect";
      this.buttonReconnect.UseVisualStyleBackColor = true;
      this.buttonReconnect.Click += new System.EventHandler(this.ButtonReconnectClick);
      //
      // LinkParameterControllerInternetControl
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.groupBox1);
      this.Name = "LinkParameterControllerInternetControl";
      this.Size = new System.Drawing.Size(271, 150);
      this.groupBox1.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion
  }
}
