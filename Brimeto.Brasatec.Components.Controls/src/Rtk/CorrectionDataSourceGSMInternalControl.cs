/*
 * A GSM internal correction source panel that moves the data format, dial-in commands and dial-in
 * number between its fields and the survey's correction source settings. The CorrectionDataSource
 * setter refills the format list, copies every text field and subscribes the status handler.
 * OnLoad then copies the number and format from the survey's current source, and because it can
 * only select listed formats, the setter has to run first for that selection to take. Every read
 * of the getter asks the survey for a new GSM internal source built from the fields. StatusControl
 * passes the read-only status box to the base class, and the template button fills in fixed dial
 * values.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.Components.Controls.Rtk
{
  /// <summary>
  /// Panel for a GSM internal correction source: data format, dial-in commands and number, and a
  /// read-only connection status box.
  /// </summary>
  internal class CorrectionDataSourceGSMInternalControl : CorrectionDataSourceGSMControlBase
  {
    #region Fields (13)

    private IContainer components;
    private TextBox textBoxDialInNumber;
    private Label labelDialInNumber;
    private GroupBox groupBox1;
    private System.Windows.Forms.ComboBox comboBox1;
    private System.Windows.Forms.Label labelRTKDataType;
    private System.Windows.Forms.Label lblConnSts;
    private System.Windows.Forms.TextBox textBoxConnStatus;
    private TextBox textBoxDialInCommand;
    private Label label2;
    private TextBox textBoxDialInInitCommand;
    private Label label1;
    private Button buttonLoadTemplate;

    #endregion Fields


    #region Overridden methods (2)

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
      this.textBoxDialInNumber = new System.Windows.Forms.TextBox();
      this.labelDialInNumber = new System.Windows.Forms.Label();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.textBoxDialInCommand = new System.Windows.Forms.TextBox();
      this.label2 = new System.Windows.Forms.Label();
      this.textBoxDialInInitCommand = new System.Windows.Forms.TextBox();
      this.label1 = new System.Windows.Forms.Label();
      this.textBoxConnStatus = new System.Windows.Forms.TextBox();
      this.lblConnSts = new System.Windows.Forms.Label();
      this.comboBox1 = new System.Windows.Forms.ComboBox();
      this.labelRTKDataType = new System.Windows.Forms.Label();
      this.buttonLoadTemplate = new System.Windows.Forms.Button();
      this.groupBox1.SuspendLayout();
      this.SuspendLayout();
      // 
      // textBoxDialInNumber
      // 
      this.textBoxDialInNumber.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.textBoxDialInNumber.Location = new System.Drawing.Point(9, 161);
      this.textBoxDialInNumber.Name = "textBoxDialInNumber";
      this.textBoxDialInNumber.Size = new System.Drawing.Size(159, 20);
      this.textBoxDialInNumber.TabIndex = 2;
      // 
      // labelDialInNumber
      // 
      this.labelDialInNumber.AutoSize = true;
      this.labelDialInNumber.Location = new System.Drawing.Point(6, 145);
      this.labelDialInNumber.Name = "labelDialInNumber";
      this.labelDialInNumber.Size = new System.Drawing.Size(79, 13);
      this.labelDialInNumber.TabIndex = 3;
      this.labelDialInNumber.Text = "Dial in Number:";
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.buttonLoadTemplate);
      this.groupBox1.Controls.Add(this.textBoxDialInCommand);
      this.groupBox1.Controls.Add(this.label2);
      this.groupBox1.Controls.Add(this.textBoxDialInInitCommand);
      this.groupBox1.Controls.Add(this.label1);
      this.groupBox1.Controls.Add(this.textBoxConnStatus);
      this.groupBox1.Controls.Add(this.lblConnSts);
      this.groupBox1.Controls.Add(this.comboBox1);
      this.groupBox1.Controls.Add(this.labelRTKDataType);
      this.groupBox1.Controls.Add(this.labelDialInNumber);
      this.groupBox1.Controls.Add(this.textBoxDialInNumber);
      this.groupBox1.Dock = DockStyle.Fill;
      this.groupBox1.Location = new System.Drawing.Point(0, 0);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(174, 295);
      this.groupBox1.TabIndex = 5;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "GSM internal settings";
      // 
      // textBoxDialInCommand
      // 
      this.textBoxDialInCommand.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.textBoxDialInCommand.Location = new System.Drawing.Point(9, 122);
      this.textBoxDialInCommand.Name = "textBoxDialInCommand";
      this.textBoxDialInCommand.Size = new System.Drawing.Size(159, 20);
      this.textBoxDialInCommand.TabIndex = 21;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(6, 106);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(88, 13);
      this.label2.TabIndex = 20;
      this.label2.Text = "Dial in command:";
      // 
      // textBoxDialInInitCommand
      // 
      this.textBoxDialInInitCommand.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.textBoxDialInInitCommand.Location = new System.Drawing.Point(9, 83);
      this.textBoxDialInInitCommand.Name = "textBoxDialInInitCommand";
      this.textBoxDialInInitCommand.Size = new System.Drawing.Size(159, 20);
      this.textBoxDialInInitCommand.TabIndex = 19;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(6, 67);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(104, 13);
      this.label1.TabIndex = 18;
      this.label1.Text = "Dial in init command:";
      // 
      // textBoxConnStatus
      // 
      this.textBoxConnStatus.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.textBoxConnStatus.Location = new System.Drawing.Point(24, 269);
      this.textBoxConnStatus.Name = "textBoxConnStatus";
      this.textBoxConnStatus.ReadOnly = true;
      this.textBoxConnStatus.Size = new System.Drawing.Size(144, 20);
      this.textBoxConnStatus.TabIndex = 17;
      // 
      // lblConnSts
      // 
      this.lblConnSts.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.lblConnSts.AutoSize = true;
      this.lblConnSts.BackColor = System.Drawing.Color.Transparent;
      this.lblConnSts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblConnSts.Location = new System.Drawing.Point(6, 253);
      this.lblConnSts.Name = "lblConnSts";
      this.lblConnSts.Size = new System.Drawing.Size(97, 13);
      this.lblConnSts.TabIndex = 16;
      this.lblConnSts.Text = "Connection Status:";
      // 
      // comboBox1
      // 
      this.comboBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBox1.FormattingEnabled = true;
      this.comboBox1.Location = new System.Drawing.Point(24, 32);
      this.comboBox1.Name = "comboBox1";
      this.comboBox1.Size = new System.Drawing.Size(144, 21);
      this.comboBox1.TabIndex = 4;
      // 
      // labelRTKDataType
      // 
      this.labelRTKDataType.AutoSize = true;
      this.labelRTKDataType.Location = new System.Drawing.Point(6, 16);
      this.labelRTKDataType.Name = "labelRTKDataType";
      this.labelRTKDataType.Size = new System.Drawing.Size(85, 13);
      this.labelRTKDataType.TabIndex = 0;
      this.labelRTKDataType.Text = "RTK Data Type:";
      // 
      // buttonLoadTemplate
      // 
      this.buttonLoadTemplate.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.buttonLoadTemplate.Location = new System.Drawing.Point(9, 187);
      this.buttonLoadTemplate.Name = "buttonLoadTemplate";
      this.buttonLoadTemplate.Size = new System.Drawing.Size(159, 23);
      this.buttonLoadTemplate.TabIndex = 22;
      this.buttonLoadTemplate.Text = "Load Template";
      this.buttonLoadTemplate.UseVisualStyleBackColor = true;
      this.buttonLoadTemplate.Click += new System.EventHandler(this.ButtonLoadTemplateOnClick);
      // 
      // CorrectionDataSourceGSMInternalControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.groupBox1);
      this.Name = "CorrectionDataSourceGSMInternalControl";
      this.Size = new System.Drawing.Size(174, 295);
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.ResumeLayout(false);

    }
    #endregion Overridden methods


    #region Constructors (1)

    internal CorrectionDataSourceGSMInternalControl(IBrasatecRtkSurvey rtk) : base(rtk)
    {
      // This runs first so that every field exists before OnLoad or the CorrectionDataSource
      // setter touches it.
      InitializeComponent();
    }

    #endregion Constructors


    #region Overridden methods (1)

    /// <summary>
    /// Leaves every field as it is when the survey, its settings or its correction source is
    /// missing, or when that source is not GSM internal.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
      // The chain is checked one link at a time so that it stops at the first null instead of
      // throwing.
      if (Rtk == null || Rtk.SurveySettings == null || Rtk.SurveySettings.CorrectionDataSource == null)
      {
        return;
      }
      var settings = Rtk.SurveySettings.CorrectionDataSource as ICorrectionDataSourceGSMInternalSettings;
      if (settings == null)
      {
        return;
      }
      // This can only select a format already among the combo box items, which the
      // CorrectionDataSource setter fills.
      comboBox1.SelectedItem = settings.DataFormat;
      // Only the number and format come from the survey here. Both command boxes keep what the
      // setter or the template button put there, and the status box is cleared.
      textBoxDialInNumber.Text = settings.DialInNumber;
      textBoxConnStatus.Text = "";
    }

    #endregion Overridden methods


    #region Properties (2)

    public override ICorrectionDataSource CorrectionDataSource
    {
      get
      {
          // Every read builds a new source and subscribes the status handler to it. The cast
          // requires the survey to return GSM internal settings for this type.
          var cds = (ICorrectionDataSourceGSMInternalSettings)Rtk.CreateCorrectionDataSource(CorrectionDataSourceType.GSMInternal);
        cds.DialInNumber = textBoxDialInNumber.Text;
        // With no format selected, the new source keeps its own default format.
        if (comboBox1.SelectedItem != null)
          cds.DataFormat = (CorrectionDataFormat)comboBox1.SelectedItem;
        // Subscribing here lets status changes of the returned source reach this panel's handler.
        cds.DialInStatusChanged += CorrectionDataSourceOnDialInStatusChanged;
        cds.DialCommand = textBoxDialInCommand.Text;
        cds.DialInitCommand = textBoxDialInInitCommand.Text;
        return cds;
      }
      set
      {
        // Values that are not GSM internal settings are ignored, so the fields keep their previous
        // contents.
        var settings = value as ICorrectionDataSourceGSMInternalSettings;
        if (settings != null)
        {
          textBoxDialInNumber.Text = settings.DialInNumber;
          // The list is refilled before selecting so that the stored format can be found among the
          // items.
          comboBox1.Items.Clear();
          foreach (var format in settings.ListSupportedCorrectionDataFormats())
          {
            comboBox1.Items.Add(format);
          }
          settings.DialInStatusChanged += CorrectionDataSourceOnDialInStatusChanged;
          // If DataFormat is not among the listed formats, nothing is selected after the Clear
          // above, and the getter then leaves the new source's default format.
          comboBox1.SelectedItem = settings.DataFormat;
          textBoxDialInCommand.Text = settings.DialCommand;
          textBoxDialInInitCommand.Text = settings.DialInitCommand;
        }
      }
    }

    /// <summary>
    /// Returns null here; derived panels may supply a bar.
    /// </summary>
    protected virtual ProgressBar ConnectionProgressBar
    {
      get { return null; }
    }

    #endregion Properties

    #region Properties (1)

    /// <summary>
    /// Gives the base class the read-only status box.
    /// </summary>
    protected override Control StatusControl
    {
      get { return textBoxConnStatus; }
    }

    #endregion Properties

    #region Methods (1)

    // Private Methods (1) 

    private void ButtonLoadTemplateOnClick(object sender, EventArgs e)
    {
      // Overwrites all three fields with fixed template values, whatever was typed.
      textBoxDialInInitCommand.Text = "ATZ";
      // The data type combo box and the status box are left untouched by the template.
      textBoxDialInCommand.Text = "ATD";
      textBoxDialInNumber.Text = "012345678900";
    }

    #endregion Methods
  }
}
