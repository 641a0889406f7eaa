namespace Brimeto.Sally.EdmTest
{
	using System;

	using System.ComponentModel;
	using System.IO;

	using Brimeto.Types.Devices;
	using Brimeto.Types;


	/// <summary>
	/// Settings for eight analysis Show/Hide buttons.
	///             <para>
	///             Event contains information about the display status for the control which have a two state display status.
	///             </para>
	///             <para>
	///             The sender is usually the server interface.
	///             </para>
	/// </summary>
	[DeviceEvent]
	public partial  class AnalysisBtnSettings_Event : DeviceEventFromServer<AnalysisBtnSettings_Event>
	{
		/// <summary>
		///  Internal definition of function ID.
		/// </summary>
		public const byte Id = (byte)5;
		/// <summary>
		/// Holds the button settings sent as the only field of this event. The wire layout is
		/// whatever the array type writes for its count and elements.
		/// </summary>
		private TArray<AnalysisBtnControl> btnSettings;

		/// <summary>
		///  Default constructor.
		///  Initializes all instance variables of the function to default values.
		///  In case the object is sent to an Interface, the function parameters will have there default values.
		/// </summary>
		public AnalysisBtnSettings_Event()
		{
			// Starts with an empty array, so serializing a default-built event writes an empty
			// list rather than failing on a null field.
			btnSettings  = new TArray<AnalysisBtnControl>();
		}

		/// <summary>
		///  Constructor.
		///  Initializes all instance variables to the values given in the arguments.
		///  In case the object is sent to an Interface, the function parameters will have values specified in the arguments.
		/// </summary>
		/// <param name="btnSettings">[0-n] Settings for up to 8 analysis Show/Hide buttons</param>
		public AnalysisBtnSettings_Event(TArray<AnalysisBtnControl> btnSettings)
		{
			// Stores the caller's array as given, not a copy, so later changes by the caller show
			// up when the event is serialized.
			this.btnSettings = btnSettings;
		}

		/// <summary>
		/// [0-n] Settings for up to 8 analysis Show/Hide buttons
		/// </summary>
		public AnalysisBtnControl[] BtnSettings
		{
			get { return this.btnSettings; }
			// The setter casts a plain array to the wrapper type. This relies on a conversion the
			// wrapper type must provide from a plain array.
			set { this.btnSettings = (TArray<AnalysisBtnControl>) value; }
		}

		#region ConcreateDeviceFunction Members

		/// <summary>
		///  Unique ID for this function within the interface. Sometimes referred to as function index.
		/// </summary>
		public override byte Func_Id
		{
			// Must equal the Id constant; the two are kept in step by hand.
			get { return (byte)(5U); }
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
			get { return "AnalysisBtnSettings"; }
		}
		/// <summary>
		///  The interface this function belongs to.
		/// </summary>
		public override byte Func_InterfaceId
		{
			// Interface 21 is shared by every function in this group, so Func_Id alone tells them
			// apart.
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
				btnSettings.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				// Rethrows unchanged. A failed write can leave part of the event already written
				// to the stream.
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
				// Reads the array back in the same shape ToBinaryStream wrote it. The count
				// argument is not used.
				Globals.UnPack<TArray<AnalysisBtnControl>>(reader, out btnSettings);
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				// Marks the event as failed before passing the exception on, so callers can check
				// Parsed after catching it.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}
}
