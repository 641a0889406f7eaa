namespace Brimeto.Sally.EdmTest
{
	using System;

	using System.ComponentModel;
	using System.IO;

	using Brimeto.Types.Devices;
	using Brimeto.Types;


	/// <summary>
	/// Add a line into the analysis log control.
	///             <para>
	///             Event contains information about the display status for the control which have a two state display status.
	///             </para>
	///             <para>
	///             The sender is usually the server interface.
	///             </para>
	/// </summary>
	[DeviceEvent]
	public partial  class AnalysisLogControlAdd_Event : DeviceEventFromServer<AnalysisLogControlAdd_Event>
	{
		/// <summary>
		///  Internal definition of function ID.
		/// </summary>
		public const byte Id = (byte)8;
		/// <summary>
		/// Wire order is clear, then color, then text line.
		/// </summary>
		private TBool clear;
		private AnalysisColor color;
		private TStringA textLine;

		/// <summary>
		///  Default constructor.
		///  Initializes all instance variables of the function to default values.
		///  In case the object is sent to an Interface, the function parameters will have there default values.
		/// </summary>
		public AnalysisLogControlAdd_Event()
		{
			clear  = new TBool();
			// Red is the default color, so a default-built event sends a red empty line.
			color  = AnalysisColor.Red;
			textLine  = new TStringA();
		}

		/// <summary>
		///  Constructor.
		///  Initializes all instance variables to the values given in the arguments.
		///  In case the object is sent to an Interface, the function parameters will have values specified in the arguments.
		/// </summary>
		/// <param name="clear">Clear the list before adding this item */ true = clear list false = do not clear list</param>
		/// <param name="color">Color for the text line</param>
		/// <param name="textLine">Text to be displayed in list</param>
		public AnalysisLogControlAdd_Event(TBool clear, AnalysisColor color, TStringA textLine)
		{
			// Values are stored as passed, with no null check.
			this.clear = clear;
			this.color = color;
			this.textLine = textLine;
		}

		/// <summary>
		/// Clear the list before adding this item */ true = clear list false = do not clear list
		/// </summary>
		public TBool Clear
		{
			get { return this.clear; }
			set { this.clear = (TBool) value; }
		}

		/// <summary>
		/// Color for the text line
		/// </summary>
		public AnalysisColor Color
		{
			get { return this.color; }
			// The cast is a no-op because the value already has the enum type.
			set { this.color = (AnalysisColor) value; }
		}

		/// <summary>
		/// Text to be displayed in list
		/// </summary>
		public TStringA TextLine
		{
			get { return this.textLine; }
			set { this.textLine = (TStringA) value; }
		}

		#region ConcreateDeviceFunction Members

		/// <summary>
		///  Unique ID for this function within the interface. Sometimes referred to as function index.
		/// </summary>
		public override byte Func_Id
		{
			// Matches the Id constant of 8.
			get { return (byte)(8U); }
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
			get { return "AnalysisLogControlAdd"; }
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
				clear.ToBinaryStream(writer);
				// The enum is written through the shared helper, so its width on the wire is set
				// by that helper, not by this class.
				CalrivoSerializeRoot.WriteEnum<AnalysisColor>(this.color, writer);
				textLine.ToBinaryStream(writer);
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
				// The read order must mirror ToBinaryStream: bool, enum, then string.
				Globals.UnPack<TBool>(reader, out clear);
				// The value read is cast to the enum without a range check, so unknown numbers
				// pass through as they are.
				color = (AnalysisColor) CalrivoSerializeRoot.ReadEnum<AnalysisColor>(reader);
				Globals.UnPack<TStringA>(reader, out textLine);
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				// A failed read leaves the fields that were already parsed changed.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}
}
