namespace Brimeto.Sally.EdmTest
{
	using System;

	using System.ComponentModel;
	using System.IO;

	using Brimeto.Types.Devices;
	using Brimeto.Types;


	/// <summary>
	/// Set the Settings for the analysis plot control.
	///             <para>
	///             Event contains information about the display status for the control which have a two state display status.
	///             </para>
	///             <para>
	///             The sender is usually the server interface.
	///             </para>
	/// </summary>
	[DeviceEvent]
	public partial  class AnalysisPlotSettings_Event : DeviceEventFromServer<AnalysisPlotSettings_Event>
	{
		/// <summary>
		///  Internal definition of function ID.
		/// </summary>
		public const byte Id = (byte)9;
		/// <summary>
		/// The ten fields go on the wire in this order. ParseBinaryStream must read them in exactly
		/// this order.
		/// </summary>
		private TBool clear;
		private TBool secondYaxis;
		private TStringA header;
		private TStringA xaxisText;
		private TStringA y1AxisText;
		private TStringA y2AxisText;
		private AnalysisColor y1CurveColor;
		private AnalysisColor y2CurveColor;
		private TBool y1UseMarker;
		private TBool y2UseMarker;

		/// <summary>
		///  Default constructor.
		///  Initializes all instance variables of the function to default values.
		///  In case the object is sent to an Interface, the function parameters will have there default values.
		/// </summary>
		public AnalysisPlotSettings_Event()
		{
			// Both curve colors default to Red, and the flags and texts take their type defaults.
			clear  = new TBool();
			secondYaxis  = new TBool();
			header  = new TStringA();
			xaxisText  = new TStringA();
			y1AxisText  = new TStringA();
			y2AxisText  = new TStringA();
			y1CurveColor  = AnalysisColor.Red;
			y2CurveColor  = AnalysisColor.Red;
			y1UseMarker  = new TBool();
			y2UseMarker  = new TBool();
		}

		/// <summary>
		///  Constructor.
		///  Initializes all instance variables to the values given in the arguments.
		///  In case the object is sent to an Interface, the function parameters will have values specified in the arguments.
		/// </summary>
		/// <param name="clear">Clear the plot and reinitialize it with the new settings */ true = clear list false = do not clear plot</param>
		/// <param name="secondYaxis">Display a second Y axis and plot a curve for this second Y axis */ true = display the second Y axis false = do not display a second Y axis</param>
		/// <param name="header">Text to be displayed as plot heading */ Zero length string is valid.</param>
		/// <param name="xaxisText">Text to be displayed for the X axis*/ Zero length string is valid.</param>
		/// <param name="y1AxisText">Text to be displayed for the Y axis */ Zero length string is valid.</param>
		/// <param name="y2AxisText">Text to be displayed for the second Y axis, if one is to be displayed */ Zero length string is valid.</param>
		/// <param name="y1CurveColor">Color to be used to plot curve for the Y axis</param>
		/// <param name="y2CurveColor">Color to be used to plot curve for the second Y axis, if one is to be displayed</param>
		/// <param name="y1UseMarker">Plot a marker for every point of the Y curve */ true = use marker false = do not use marker</param>
		/// <param name="y2UseMarker">Plot a marker for every point of the second Y curve, if one is to be displayed */ true = use marker false = do not use marker</param>
		public AnalysisPlotSettings_Event(TBool clear, TBool secondYaxis, TStringA header, TStringA xaxisText, TStringA y1AxisText, TStringA y2AxisText, AnalysisColor y1CurveColor, AnalysisColor y2CurveColor, TBool y1UseMarker, TBool y2UseMarker)
		{
			// Stored as passed. Y2 settings are carried even when secondYaxis is false.
			this.clear = clear;
			this.secondYaxis = secondYaxis;
			this.header = header;
			this.xaxisText = xaxisText;
			this.y1AxisText = y1AxisText;
			this.y2AxisText = y2AxisText;
			this.y1CurveColor = y1CurveColor;
			this.y2CurveColor = y2CurveColor;
			this.y1UseMarker = y1UseMarker;
			this.y2UseMarker = y2UseMarker;
		}

		/// <summary>
		/// Clear the plot and reinitialize it with the new settings */ true = clear list false = do not clear plot
		/// </summary>
		public TBool Clear
		{
			get { return this.clear; }
			set { this.clear = (TBool) value; }
		}

		/// <summary>
		/// Display a second Y axis and plot a curve for this second Y axis */ true = display the second Y axis false = do not display a second Y axis
		/// </summary>
		public TBool SecondYaxis
		{
			get { return this.secondYaxis; }
			// Whether the second axis is shown is controlled only by this flag. The Y2 fields are
			// always sent anyway.
			set { this.secondYaxis = (TBool) value; }
		}

		/// <summary>
		/// Text to be displayed as plot heading */ Zero length string is valid.
		/// </summary>
		public TStringA Header
		{
			get { return this.header; }
			set { this.header = (TStringA) value; }
		}

		/// <summary>
		/// Text to be displayed for the X axis*/ Zero length string is valid.
		/// </summary>
		public TStringA XaxisText
		{
			get { return this.xaxisText; }
			set { this.xaxisText = (TStringA) value; }
		}

		/// <summary>
		/// Text to be displayed for the Y axis */ Zero length string is valid.
		/// </summary>
		public TStringA Y1AxisText
		{
			get { return this.y1AxisText; }
			set { this.y1AxisText = (TStringA) value; }
		}

		/// <summary>
		/// Text to be displayed for the second Y axis, if one is to be displayed */ Zero length string is valid.
		/// </summary>
		public TStringA Y2AxisText
		{
			get { return this.y2AxisText; }
			set { this.y2AxisText = (TStringA) value; }
		}

		/// <summary>
		/// Color to be used to plot curve for the Y axis
		/// </summary>
		public AnalysisColor Y1CurveColor
		{
			get { return this.y1CurveColor; }
			set { this.y1CurveColor = (AnalysisColor) value; }
		}

		/// <summary>
		/// Color to be used to plot curve for the second Y axis, if one is to be displayed
		/// </summary>
		public AnalysisColor Y2CurveColor
		{
			get { return this.y2CurveColor; }
			set { this.y2CurveColor = (AnalysisColor) value; }
		}

		/// <summary>
		/// Plot a marker for every point of the Y curve */ true = use marker false = do not use marker
		/// </summary>
		public TBool Y1UseMarker
		{
			get { return this.y1UseMarker; }
			set { this.y1UseMarker = (TBool) value; }
		}

		/// <summary>
		/// Plot a marker for every point of the second Y curve, if one is to be displayed */ true = use marker false = do not use marker
		/// </summary>
		public TBool Y2UseMarker
		{
			get { return this.y2UseMarker; }
			set { this.y2UseMarker = (TBool) value; }
		}

		#region ConcreateDeviceFunction Members

		/// <summary>
		///  Unique ID for this function within the interface. Sometimes referred to as function index.
		/// </summary>
		public override byte Func_Id
		{
			// Matches the Id constant of 9.
			get { return (byte)(9U); }
		}
		/// <summary>
		///  Internal or for public use.
		///  False if part of the public API.
		/// </summary>
		[DefaultValue(false)]
		public override bool  IsInternal
		{
			get { return false; }
		}
		/// <summary>
		///  Name of the function.
		/// </summary>
		public override string Func_Name
		{
			get { return "AnalysisPlotSettings"; }
		}
		/// <summary>
		///  The interface this function belongs to.
		/// </summary>
		public override byte Func_InterfaceId
		{
			get { return (byte)(21U); }
		}
		/// <summary>
		///  Serializes the values of the function into a binary writer.
		///  The binary stream is used to send the function values to the target interface.
		/// </summary>
		/// <param name="writer">
		/// @param writer BinaryWriter to be used to write the serialized the data to.
		/// @return 
		/// </param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// Two bools, four strings, two enums, then two bools. Any change here must be
				// matched in ParseBinaryStream.
				clear.ToBinaryStream(writer);
				secondYaxis.ToBinaryStream(writer);
				header.ToBinaryStream(writer);
				xaxisText.ToBinaryStream(writer);
				y1AxisText.ToBinaryStream(writer);
				y2AxisText.ToBinaryStream(writer);
				// The two colors are written back to back, Y1 first, and must be read in the same
				// order.
				CalrivoSerializeRoot.WriteEnum<AnalysisColor>(this.y1CurveColor, writer);
				CalrivoSerializeRoot.WriteEnum<AnalysisColor>(this.y2CurveColor, writer);
				y1UseMarker.ToBinaryStream(writer);
				y2UseMarker.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}
		/// <summary>
		///  Parses values from the binary data and builds the corresponding function object.
		/// </summary>
		/// <param name="reader">Binary reader containing the serialized function data.</param>
		/// <param name="count">Length of the serialized data.</param>
		public override void  ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// Reads in the same order as ToBinaryStream wrote.
				Globals.UnPack<TBool>(reader, out clear);
				Globals.UnPack<TBool>(reader, out secondYaxis);
				Globals.UnPack<TStringA>(reader, out header);
				Globals.UnPack<TStringA>(reader, out xaxisText);
				Globals.UnPack<TStringA>(reader, out y1AxisText);
				Globals.UnPack<TStringA>(reader, out y2AxisText);
				// The enum values read are cast without validation.
				y1CurveColor = (AnalysisColor) CalrivoSerializeRoot.ReadEnum<AnalysisColor>(reader);
				y2CurveColor = (AnalysisColor) CalrivoSerializeRoot.ReadEnum<AnalysisColor>(reader);
				Globals.UnPack<TBool>(reader, out y1UseMarker);
				Globals.UnPack<TBool>(reader, out y2UseMarker);
				// Success is reported only after all ten fields have been read.
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				// A partial read leaves a mix of new and old field values.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}
}
