namespace Brimeto.Sally.EdmTest
{
	using System;

	using System.ComponentModel;
	using System.IO;

	using Brimeto.Types.Devices;
	using Brimeto.Types;


	/// <summary>
	/// Settings for the display of analysis data.
	///             <para>
	///             Event contains information about the display status for the control which have a two state display status.
	///             </para>
	///             <para>
	///             The sender is usually the server interface.
	///             </para>
	/// </summary>
	[DeviceEvent]
	public partial  class AnalysisOutputListSettings_Event : DeviceEventFromServer<AnalysisOutputListSettings_Event>
	{
		/// <summary>
		///  Internal definition of function ID.
		/// </summary>
		public const byte Id = (byte)6;
		/// <summary>
		/// The five fields are written and read in declaration order. Changing the order on one
		/// side only breaks the wire format.
		/// </summary>
		private TBool clear;
		private TU32 columns;
		private TStringA column1HeadingText;
		private TStringA column2HeadingText;
		private TStringA column3HeadingText;

		/// <summary>
		///  Default constructor.
		///  Initializes all instance variables of the function to default values.
		///  In case the object is sent to an Interface, the function parameters will have there default values.
		/// </summary>
		public AnalysisOutputListSettings_Event()
		{
			// The defaults give non-null values, so a default-built event can be serialized
			// without setting any property.
			clear  = new TBool();
			columns  = new TU32();
			column1HeadingText  = new TStringA();
			column2HeadingText  = new TStringA();
			column3HeadingText  = new TStringA();
		}

		/// <summary>
		///  Constructor.
		///  Initializes all instance variables to the values given in the arguments.
		///  In case the object is sent to an Interface, the function parameters will have values specified in the arguments.
		/// </summary>
		/// <param name="clear">Clear the list */ true = clear list false = do not clear list</param>
		/// <param name="columns">Number of columns to be displayed in analysis list. range = 1-3</param>
		/// <param name="column1HeadingText">Text to be displayed in analysis list column 1 heading */ Zero length string is valid.</param>
		/// <param name="column2HeadingText">Text to be displayed in analysis list column 2 heading */ Zero length string is valid.</param>
		/// <param name="column3HeadingText">Text to be displayed in analysis list column 3 heading */ Zero length string is valid.</param>
		public AnalysisOutputListSettings_Event(TBool clear, TU32 columns, TStringA column1HeadingText, TStringA column2HeadingText, TStringA column3HeadingText)
		{
			// Arguments are stored without checks. The documented range of 1 to 3 for columns is
			// not enforced here.
			this.clear = clear;
			this.columns = columns;
			this.column1HeadingText = column1HeadingText;
			this.column2HeadingText = column2HeadingText;
			this.column3HeadingText = column3HeadingText;
		}

		/// <summary>
		/// Clear the list */ true = clear list false = do not clear list
		/// </summary>
		public TBool Clear
		{
			get { return this.clear; }
			set { this.clear = (TBool) value; }
		}

		/// <summary>
		/// Number of columns to be displayed in analysis list. range = 1-3
		/// </summary>
		public TU32 Columns
		{
			get { return this.columns; }
			// Any TU32 is accepted, including values outside the documented range of 1 to 3.
			set { this.columns = (TU32) value; }
		}

		/// <summary>
		/// Text to be displayed in analysis list column 1 heading */ Zero length string is valid.
		/// </summary>
		public TStringA Column1HeadingText
		{
			get { return this.column1HeadingText; }
			set { this.column1HeadingText = (TStringA) value; }
		}

		/// <summary>
		/// Text to be displayed in analysis list column 2 heading */ Zero length string is valid.
		/// </summary>
		public TStringA Column2HeadingText
		{
			get { return this.column2HeadingText; }
			set { this.column2HeadingText = (TStringA) value; }
		}

		/// <summary>
		/// Text to be displayed in analysis list column 3 heading */ Zero length string is valid.
		/// </summary>
		public TStringA Column3HeadingText
		{
			get { return this.column3HeadingText; }
			set { this.column3HeadingText = (TStringA) value; }
		}

		#region ConcreateDeviceFunction Members

		/// <summary>
		///  Unique ID for this function within the interface. Sometimes referred to as function index.
		/// </summary>
		public override byte Func_Id
		{
			// Must equal the Id constant of this class.
			get { return (byte)(6U); }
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
			get { return "AnalysisOutputListSettings"; }
		}
		/// <summary>
		///  The interface this function belongs to.
		/// </summary>
		public override byte Func_InterfaceId
		{
			// Same interface as the other analysis events.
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
				// The write order is clear, columns, then the three headings. ParseBinaryStream
				// must read in exactly this order.
				clear.ToBinaryStream(writer);
				columns.ToBinaryStream(writer);
				column1HeadingText.ToBinaryStream(writer);
				column2HeadingText.ToBinaryStream(writer);
				column3HeadingText.ToBinaryStream(writer);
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
				// The read order mirrors ToBinaryStream field by field. A mismatch shifts every
				// later field.
				Globals.UnPack<TBool>(reader, out clear);
				Globals.UnPack<TU32>(reader, out columns);
				Globals.UnPack<TStringA>(reader, out column1HeadingText);
				Globals.UnPack<TStringA>(reader, out column2HeadingText);
				Globals.UnPack<TStringA>(reader, out column3HeadingText);
				// Success is set only after all five fields have been read.
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				// If reading fails partway, the fields read before the failure keep their new
				// values while the rest keep their old ones.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}
}
