/*
 * Provides a WinForms editor for RTX-over-IP correction settings, with data stream and epoch
 * combos, a coordinate entry and a tectonic plate list. Settings come in through the
 * CorrectionDataSource setter or, on load, from the survey's current source. Both paths refill the
 * combos from the source's supported lists and select the stored values. Reading
 * CorrectionDataSource writes the combo and plate-list choices back into that same settings
 * object, and the plate button and list selection handler both rely on that. A positioning
 * subscription keeps the latest coordinate for prefilling. Status, byte counts and plate lookup
 * results come back from the source and are moved to the UI thread before any control is touched.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.Components.Controls.Rtk
{
  /// <summary>
  /// Editor for RTX-over-IP correction settings. Reading CorrectionDataSource writes the current
  /// epoch, stream and plate selections back into the settings before returning them.
  /// </summary>
  internal class CorrectionDataSourceRtxViaIpControl : CorrectionDataSourceControl
  {
    /// <summary>
    /// Used only in the constructor, to subscribe to positioning observations.
    /// </summary>
    private readonly IBrasatecPositioning _positioning;
		private System.ComponentModel.IContainer components;
    /// <summary>
    /// Holds the latest coordinate, or null. The setter and OnLoad read it to prefill
    /// coordinatesControl.
    /// </summary>
    private Coordinates _coordinates;

    public CorrectionDataSourceRtxViaIpControl(IBrasatecRtkSurvey rtk, IBrasatecPositioning positioning)
      : base(rtk)
    {
      _positioning = positioning;

      // Creates the child controls that the setter, OnLoad and every handler write to, so it must
      // run before the control is used.
      InitializeComponent();

      // Keeps the latest coordinate from positioning so that setting a source can prefill the
      // coordinate entry. It becomes null when the latest batch has no coordinate.
      _positioning.NewPositioningObservations += _positioning_NewPositioningObservations;
    }

    private void _positioning_NewPositioningObservations(object sender, PositioningObservationEventArgs e)
    {
      // Presence is checked first, so the coordinate is read only when the batch reports one.
      if(e.GetObservations().HasObservation<ICoordinateObservation>(ObservationType.Coordinate))
      {
        _coordinates = e.GetObservations().GetObservation<ICoordinateObservation>(ObservationType.Coordinate).Coordinates;
      }
      else
      {
        _coordinates = null;
      }
    }

    /// <summary>
    /// This can be raised off the UI thread, so the handler re-runs itself through Invoke before
    /// touching the text box. For example, ReceivedBytes 1024 shows "1024 bytes".
    /// </summary>
    private void CorrectionDataSourceRtxViaIp_DataReceived(object sender, CorrectionDataReceivedEventArgs correctionDataReceivedEventArgs)
    {
      // Invoke runs this same method again on the UI thread with the same arguments and blocks the
      // raising thread until the text is set.
      if(InvokeRequired)
      {
        Invoke(
              new Action<object, CorrectionDataReceivedEventArgs>(CorrectionDataSourceRtxViaIp_DataReceived),
              sender,
              correctionDataReceivedEventArgs);
        // The off-thread call stops here, so only the UI-thread pass writes to the text box.
        return;
      }

      var count = correctionDataReceivedEventArgs.ReceivedBytes.ToString();
      count = $"{count} bytes";
      textBoxBytesReceived.Text = count;
    }

    /// <summary>
    /// Maps each connection stage to display text. A status not listed here throws
    /// ArgumentOutOfRangeException on the UI thread.
    /// </summary>
    private void CorrectionDataSourceRtxViaIp_ConnectionStatusChanged(object sender, NtripConnectionStatusChangedEventArgs ntripConnectionStatusChangedEventArgs)
    {
      // Marshals to the UI thread in the same way as the byte counter. The UI-thread pass does the
      // mapping, so the default case throws on that thread.
      if(InvokeRequired)
      {
        Invoke(
              new Action<object, NtripConnectionStatusChangedEventArgs>(CorrectionDataSourceRtxViaIp_ConnectionStatusChanged),
              sender,
              ntripConnectionStatusChangedEventArgs);
        return;
      }

      string status;
      switch(ntripConnectionStatusChangedEventArgs.Status)
      {
        case GPRSNtripStartStatus.Prepare:
          status = "Preparing.";
          break;
        case GPRSNtripStartStatus.CheckPPP:
          status = "Checking PPP.";
          break;
        case GPRSNtripStartStatus.InitPPP:
          status = "Initializing PPP.";
          break;
        case GPRSNtripStartStatus.CheckPin:
          status = "Checking PIN.";
          break;
        case GPRSNtripStartStatus.StartPPP:
          status = "Starting PPP.";
          break;
        case GPRSNtripStartStatus.PPPRunning:
          status = "PPP Running";
          break;
        case GPRSNtripStartStatus.InitNTRIP:
          status = "Initializing NTRIP";
          break;
        case GPRSNtripStartStatus.StartNTRIP:
          status = "Starting NTRIP";
          break;
        case GPRSNtripStartStatus.WaitCorrectiondata:
          status = "Waiting for correction data";
          break;
        case GPRSNtripStartStatus.NTRIPRunning:
          status = "NTRIP Running";
          break;
        case GPRSNtripStartStatus.GetSourceTableCount:
          status = "Getting source table count";
          break;
        case GPRSNtripStartStatus.GetSourceTable:
          status = "Getting source table";
          break;
        default:
          throw new ArgumentOutOfRangeException();
      }

      // Overwrites the previous stage text. Only the latest status is shown.
      textBoxConnStatus.Text = status;
    }

    /// <summary>
    /// Anything other than exactly one selected plate row gives TectonicPlate.Unknown.
    /// </summary>
    public override ICorrectionDataSource CorrectionDataSource
    {
      // Settings must already be in place from the setter or OnLoad. While
      // CorrectionDataSourceRtxViaIp is null, the first assignment throws NullReferenceException.
      get
      {
        // comboBoxEpoch is a DropDownList filled only from the supported list, so the selected
        // item is one of those epochs, or null when nothing is selected.
        CorrectionDataSourceRtxViaIp.Epoch = (ITRF2008Epoch)comboBoxEpoch.SelectedItem;
        CorrectionDataSourceRtxViaIp.Stream = (RTXDataStream)comboBoxDataStream.SelectedItem;
        // For example, no selected row or two selected rows both give Unknown, even when the text
        // box showed a plate a moment earlier.
        if (listViewTectonicPlates.SelectedItems.Count != 1)
        {
          CorrectionDataSourceRtxViaIp.TectonicPlate = TectonicPlate.Unknown;
        }
        else
        {
          // The first column holds the enum name written by ToString, so Enum.Parse turns it back
          // into the plate.
          CorrectionDataSourceRtxViaIp.TectonicPlate = (TectonicPlate)Enum.Parse(typeof(TectonicPlate), listViewTectonicPlates.SelectedItems[0].Text);
        }
        // Returns the same settings object that the setter or OnLoad stored, now updated in place,
        // not a copy.
        return CorrectionDataSourceRtxViaIp;
      }
      set
      {
        // Values of any other type are ignored, and the previous source stays in place.
        if(value is ICorrectionDataSourceRtxViaIpSettings)
        {
          // The base class gets the source as well, so its own handling of CorrectionDataSource
          // stays in step with this typed reference.
          base.CorrectionDataSource = value;

          CorrectionDataSourceRtxViaIp = (ICorrectionDataSourceRtxViaIpSettings)value;

          // Prefills only after positioning has reported a coordinate, so a coordinate the user
          // typed is not replaced by null.
          if(_coordinates != null)
          {
            coordinatesControl.Coordinates = _coordinates;
          }
          // The combos are refilled from the source's supported lists before selecting. The stored
          // Epoch and Stream must be among those items to appear selected.
          comboBoxEpoch.Items.Clear();
          foreach(ITRF2008Epoch epoch in CorrectionDataSourceRtxViaIp.ListSupportedITRFEpochs())
          {
            comboBoxEpoch.Items.Add(epoch);
          }
          comboBoxEpoch.SelectedItem = CorrectionDataSourceRtxViaIp.Epoch;
          comboBoxDataStream.Items.Clear();
          foreach(RTXDataStream dataStream in CorrectionDataSourceRtxViaIp.ListSupportedRTXDataStreams())
          {
            comboBoxDataStream.Items.Add(dataStream);
          }
          comboBoxDataStream.SelectedItem = CorrectionDataSourceRtxViaIp.Stream;
          // Only the text box shows the stored plate. The getter replaces it with Unknown unless
          // exactly one row is selected in the list, which this setter does not refill.
          textBoxTectonicPlate.Text = CorrectionDataSourceRtxViaIp.TectonicPlate.ToString();
          // Each accepted set adds one more subscription, so passing the same source twice makes
          // every event run these handlers twice.
          CorrectionDataSourceRtxViaIp.ConnectionStatusChanged+=CorrectionDataSourceRtxViaIp_ConnectionStatusChanged;
          CorrectionDataSourceRtxViaIp.DataReceived+=CorrectionDataSourceRtxViaIp_DataReceived;
        }
      }
    }

    /// <summary>
    /// Stays null until the setter accepts a source or OnLoad finds one in the survey settings.
    /// </summary>
    public ICorrectionDataSourceRtxViaIpSettings CorrectionDataSourceRtxViaIp { get; private set; }

    /// <summary>
    /// Adopts settings only when the survey already holds an RTX-over-IP source. It refills the
    /// combos from the supported lists before selecting items in them.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);
      // Without survey settings the combos stay empty, and the getter then reads no selection from
      // them.
      if(Rtk.SurveySettings == null)
      {
        return;
      }
      var settings = Rtk.SurveySettings.CorrectionDataSource as ICorrectionDataSourceRtxViaIpSettings;
      if(settings == null)
      {
        return;
      }
      // Unlike the setter, this path stores only the typed reference. It neither passes the source
      // to the base class nor subscribes to the status and byte events.
      CorrectionDataSourceRtxViaIp = settings;

      if(_coordinates != null)
      {
        coordinatesControl.Coordinates = _coordinates;
      }

      textBoxTectonicPlate.Text = CorrectionDataSourceRtxViaIp.TectonicPlate.ToString();
      comboBoxEpoch.Items.Clear();
      foreach(ITRF2008Epoch epoch in CorrectionDataSourceRtxViaIp.ListSupportedITRFEpochs())
      {
        comboBoxEpoch.Items.Add(epoch);
      }
      comboBoxEpoch.SelectedItem = CorrectionDataSourceRtxViaIp.Epoch;
      comboBoxDataStream.Items.Clear();
      foreach(RTXDataStream dataStream in CorrectionDataSourceRtxViaIp.ListSupportedRTXDataStreams())
      {
        comboBoxDataStream.Items.Add(dataStream);
      }
      comboBoxDataStream.SelectedItem = CorrectionDataSourceRtxViaIp.Stream;
    }

    /// <summary>
    /// Looks up plates near the entered coordinate. The result arrives in
    /// OnGetTectonicPlatesCompleted.
    /// </summary>
    private void ButtonGetPlatesClick(object sender, EventArgs e)
    {
      // A null coordinate stops here with a message in the selected-plate box, and no request is
      // sent.
      Coordinates coordinates = coordinatesControl.Coordinates;
      if (coordinates == null)
      {
        textBoxTectonicPlate.Text = "Incomplete coordinates!";
        return;
      }
      // Reading CorrectionDataSource also commits the current epoch, stream and plate selection.
      ICorrectionDataSourceRtxViaIpSettings correctionDataSourceRtxViaIp = (ICorrectionDataSourceRtxViaIpSettings) CorrectionDataSource;
      
      // Cleared before the request so that stale plates cannot be picked while it runs.
      listViewTectonicPlates.Items.Clear();
      
      textBoxTectonicPlate.Text = "Identifying Tectonic Plates";
      // The callback ends the request through the CorrectionDataSourceRtxViaIp property, which is
      // the same object that the getter just returned.
      correctionDataSourceRtxViaIp.BeginGetTectonicPlates(coordinates, OnGetTectonicPlatesCompleted);
    }

    /// <summary>
    /// The callback may arrive on a worker thread. BeginInvoke moves it to the UI thread without
    /// blocking the caller. Errors from EndGetTectonicPlates are shown in the selected-plate box
    /// rather than thrown.
    /// </summary>
    private void OnGetTectonicPlatesCompleted(IAsyncResult ar)
    {
      if(InvokeRequired)
      {
        // Passes the same IAsyncResult so the UI-thread pass can end the request. The return stops
        // the worker thread from touching the list.
        BeginInvoke(new AsyncCallback(OnGetTectonicPlatesCompleted), ar);
        return;
      }

      try
      {
        // A failure thrown here leaves any rows already added in the list, and the catch replaces
        // the status text.
        var tectonicPlateInfos = CorrectionDataSourceRtxViaIp.EndGetTectonicPlates(ar);
        foreach(var tectonicPlateInfo in tectonicPlateInfos)
        {
          // The columns are plate, inside flag and distance. Distance uses the invariant culture,
          // so 12.5 always shows as "12.5" whatever the locale.
          var item = new ListViewItem(new string[] {
            tectonicPlateInfo.TectonicPlate.ToString(),
            tectonicPlateInfo.Inside.ToString(),
            tectonicPlateInfo.Distance.ToString(System.Globalization.CultureInfo.InvariantCulture),
          });
          // Rows are appended. The list is emptied only by the button click, so one lookup fills a
          // cleared list.
          listViewTectonicPlates.Items.Add(item);
        }
        textBoxTectonicPlate.Text = "Done identifying Tectonic Plates";
      }
      catch(Exception ex)
      {
        // The message is appended with no space, for example "GetTectonicPlate:" followed by the
        // exception text.
        textBoxTectonicPlate.Text = "GetTectonicPlate:" + ex.Message;
      }
		}

    /// <summary>
    /// Goes through the getter, which parses the selected row, so the box follows the selection and
    /// shows Unknown when none is selected.
    /// </summary>
    private void ListViewTectonicPlatesSelectedIndexChanged(object sender, EventArgs e)
    {
      textBoxTectonicPlate.Text = ((ICorrectionDataSourceRtxViaIpSettings)CorrectionDataSource).TectonicPlate.ToString();
    }

		#region disposal

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			// With disposing false, only the base class runs, and the component container is left
			// alone.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.labelTectonicPlates = new System.Windows.Forms.Label();
			this.listViewTectonicPlates = new System.Windows.Forms.ListView();
			this.chPlate = new System.Windows.Forms.ColumnHeader();
			this.chInside = new System.Windows.Forms.ColumnHeader();
			this.chDistance = new System.Windows.Forms.ColumnHeader();
			this.label4 = new System.Windows.Forms.Label();
			this.textBoxTectonicPlate = new System.Windows.Forms.TextBox();
			this.buttonGetPlates = new System.Windows.Forms.Button();
			this.label5 = new System.Windows.Forms.Label();
			this.comboBoxEpoch = new System.Windows.Forms.ComboBox();
			this.coordinatesControl = new Brimeto.Brasatec.Components.Controls.Windows.Common.CoordinatesControl();
			this.comboBoxDataStream = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.textBoxBytesReceived = new System.Windows.Forms.TextBox();
			this.lblBytesReceived = new System.Windows.Forms.Label();
			this.textBoxConnStatus = new System.Windows.Forms.TextBox();
			this.lblConnSts = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// labelTectonicPlates
			// 
			this.labelTectonicPlates.AutoSize = true;
			this.labelTectonicPlates.Location = new System.Drawing.Point(3, 152);
			this.labelTectonicPlates.Name = "labelMountPoint";
			this.labelTectonicPlates.Size = new System.Drawing.Size(84, 13);
			this.labelTectonicPlates.TabIndex = 9;
			this.labelTectonicPlates.Text = "Tectonic Plates:";
			// 
			// listViewTectonicPlates
			// 
			this.listViewTectonicPlates.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.listViewTectonicPlates.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chPlate,
            this.chInside,
            this.chDistance});
			this.listViewTectonicPlates.FullRowSelect = true;
			this.listViewTectonicPlates.Location = new System.Drawing.Point(6, 185);
			this.listViewTectonicPlates.Name = "listViewTectonicPlates";
			this.listViewTectonicPlates.Size = new System.Drawing.Size(211, 163);
			this.listViewTectonicPlates.TabIndex = 17;
			this.listViewTectonicPlates.UseCompatibleStateImageBehavior = false;
			this.listViewTectonicPlates.View = System.Windows.Forms.View.Details;
			this.listViewTectonicPlates.SelectedIndexChanged += new System.EventHandler(this.ListViewTectonicPlatesSelectedIndexChanged);
			// 
			// chPlate
			// 
			this.chPlate.Text = "Plate";
			this.chPlate.Width = 76;
			// 
			// chInside
			// 
			this.chInside.Text = "Inside";
			this.chInside.Width = 57;
			// 
			// chDistance
			// 
			this.chDistance.Text = "Distance";
			this.chDistance.Width = 74;
			// 
			// label4
			// 
			this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(6, 357);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(52, 13);
			this.label4.TabIndex = 18;
			this.label4.Text = "Selected:";
			// 
			// textBoxTectonicPlate
			// 
			this.textBoxTectonicPlate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.textBoxTectonicPlate.Location = new System.Drawing.Point(64, 354);
			this.textBoxTectonicPlate.Name = "textBoxTectonicPlate";
			this.textBoxTectonicPlate.ReadOnly = true;
			this.textBoxTectonicPlate.Size = new System.Drawing.Size(156, 20);
			this.textBoxTectonicPlate.TabIndex = 19;
			// 
			// buttonGetPlates
			// 
			this.buttonGetPlates.Location = new System.Drawing.Point(93, 147);
			this.buttonGetPlates.Name = "buttonGetPlates";
			this.buttonGetPlates.Size = new System.Drawing.Size(124, 23);
			this.buttonGetPlates.TabIndex = 20;
			this.buttonGetPlates.Text = "Get Tectonic Plates";
			this.buttonGetPlates.UseVisualStyleBackColor = true;
			this.buttonGetPlates.Click += new System.EventHandler(this.ButtonGetPlatesClick);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(3, 38);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(38, 13);
			this.label5.TabIndex = 21;
			this.label5.Text = "Epoch";
			// 
			// comboBoxEpoch
			// 
			this.comboBoxEpoch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxEpoch.FormattingEnabled = true;
			this.comboBoxEpoch.Location = new System.Drawing.Point(75, 34);
			this.comboBoxEpoch.Name = "comboBoxEpoch";
			this.comboBoxEpoch.Size = new System.Drawing.Size(142, 21);
			this.comboBoxEpoch.TabIndex = 22;
			// 
			// coordinatesControl
			// 
			this.coordinatesControl.Coordinates = null;
			this.coordinatesControl.HeightLabel = "Height";
			this.coordinatesControl.Location = new System.Drawing.Point(0, 63);
			this.coordinatesControl.Name = "coordinatesControl";
			this.coordinatesControl.Size = new System.Drawing.Size(220, 79);
			this.coordinatesControl.TabIndex = 23;
			// 
			// comboBoxDataStream
			// 
			this.comboBoxDataStream.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxDataStream.FormattingEnabled = true;
			this.comboBoxDataStream.Location = new System.Drawing.Point(75, 7);
			this.comboBoxDataStream.Name = "comboBoxDataStream";
			this.comboBoxDataStream.Size = new System.Drawing.Size(145, 21);
			this.comboBoxDataStream.TabIndex = 25;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(3, 11);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(66, 13);
			this.label1.TabIndex = 24;
			this.label1.Text = "Data Stream";
			// 
			// textBoxBytesReceived
			// 
			this.textBoxBytesReceived.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxBytesReceived.Location = new System.Drawing.Point(32, 405);
			this.textBoxBytesReceived.Name = "textBoxBytesReceived";
			this.textBoxBytesReceived.ReadOnly = true;
			this.textBoxBytesReceived.Size = new System.Drawing.Size(188, 20);
			this.textBoxBytesReceived.TabIndex = 29;
			// 
			// lblBytesReceived
			// 
			this.lblBytesReceived.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblBytesReceived.AutoSize = true;
			this.lblBytesReceived.BackColor = System.Drawing.Color.Transparent;
			this.lblBytesReceived.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBytesReceived.Location = new System.Drawing.Point(6, 389);
			this.lblBytesReceived.Name = "lblBytesReceived";
			this.lblBytesReceived.Size = new System.Drawing.Size(80, 13);
			this.lblBytesReceived.TabIndex = 28;
			this.lblBytesReceived.Text = "Bytes received:";
			// 
			// textBoxConnStatus
			// 
			this.textBoxConnStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxConnStatus.Location = new System.Drawing.Point(29, 450);
			this.textBoxConnStatus.Name = "textBoxConnStatus";
			this.textBoxConnStatus.ReadOnly = true;
			this.textBoxConnStatus.Size = new System.Drawing.Size(188, 20);
			this.textBoxConnStatus.TabIndex = 27;
			// 
			// lblConnSts
			// 
			this.lblConnSts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblConnSts.AutoSize = true;
			this.lblConnSts.BackColor = System.Drawing.Color.Transparent;
			this.lblConnSts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblConnSts.Location = new System.Drawing.Point(6, 434);
			this.lblConnSts.Name = "lblConnSts";
			this.lblConnSts.Size = new System.Drawing.Size(97, 13);
			this.lblConnSts.TabIndex = 26;
			this.lblConnSts.Text = "Connection Status:";
			// 
			// CorrectionDataSourceRtxViaIpControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.textBoxBytesReceived);
			this.Controls.Add(this.lblBytesReceived);
			this.Controls.Add(this.textBoxConnStatus);
			this.Controls.Add(this.lblConnSts);
			this.Controls.Add(this.comboBoxDataStream);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.coordinatesControl);
			this.Controls.Add(this.comboBoxEpoch);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.buttonGetPlates);
			this.Controls.Add(this.textBoxTectonicPlate);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.listViewTectonicPlates);
			this.Controls.Add(this.labelTectonicPlates);
			this.Name = "CorrectionDataSourceRtxViaIpControl";
			this.Size = new System.Drawing.Size(229, 480);
			this.ResumeLayout(false);
			this.PerformLayout();

    }
    #endregion

        private Label labelTectonicPlates;
    private ListView listViewTectonicPlates;
    /// <summary>
    /// The column order Plate, Inside, Distance must match the array built in
    /// OnGetTectonicPlatesCompleted, because the getter parses the first column as the plate.
    /// </summary>
    private ColumnHeader chPlate;
    private ColumnHeader chInside;
    private ColumnHeader chDistance;
    private Label label4;
    private TextBox textBoxTectonicPlate;
    private Button buttonGetPlates;
    private Label label5;
    /// <summary>
    /// Set as a DropDownList in InitializeComponent, so only items from the supported lists can be
    /// chosen.
    /// </summary>
    private ComboBox comboBoxEpoch;
    private Controls.Windows.Common.CoordinatesControl coordinatesControl;
    private ComboBox comboBoxDataStream;
    private Label label1;
    private TextBox textBoxBytesReceived;
    private Label lblBytesReceived;
    private TextBox textBoxConnStatus;
    private Label lblConnSts;
  }
}
