namespace Brimeto.Sally.EdmTest
{
	using System;

	using System.ComponentModel;
	using System.IO;

	using Brimeto.Types.Devices;
	using Brimeto.Types;


	/// <summary>
	/// Values for the analysis plot control.
	///             <para>
	///             Event contains information about the display status for the control which have a two state display status.
	///             </para>
	///             <para>
	///             The sender is usually the server interface.
	///             </para>
	/// </summary>
	[DeviceEvent]
	public partial  class AnalysisPlotValues_Event : DeviceEventFromServer<AnalysisPlotValues_Event>
	{
		/// <summary>
		///  Internal definition of function ID.
		/// </summary>
		public const byte Id = (byte)10;
		/// <summary>
		/// The plot values are one array, the same element type as the list values event.
		/// </summary>
		private TArray<AnalysisValues> values;

		/// <summary>
		///  Default constructor.
		///  Initializes all instance variables of the function to default values.
		///  In case the object is sent to an Interface, the function parameters will have there default values.
		/// </summary>
		public AnalysisPlotValues_Event()
		{
			// An empty array by default, so serializing never sees a null field.
			values  = new TArray<AnalysisValues>();
		}

		/// <summary>
		///  Constructor.
		///  Initializes all instance variables to the values given in the arguments.
		///  In case the object is sent to an Interface, the function parameters will have values specified in the arguments.
		/// </summary>
		/// <param name="values">[0-n] Values to be displayed in the analysis plot</param>
		public AnalysisPlotValues_Event(TArray<AnalysisValues> values)
		{
			// Keeps a reference to the caller's array, not a copy.
			this.values = values;
		}

		/// <summary>
		/// [0-n] Values to be displayed in the analysis plot
		/// </summary>
		public AnalysisValues[] Values
		{
			get { return this.values; }
			// The setter casts a plain array to the wrapper type.
			set { this.values = (TArray<AnalysisValues>) value; }
		}

		#region ConcreateDeviceFunction Members

		/// <summary>
		///  Unique ID for this function within the interface. Sometimes referred to as function index.
		/// </summary>
		public override byte Func_Id
		{
			// Matches the Id constant of 10.
			get { return (byte)(10U); }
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
			get { return "AnalysisPlotValues"; }
		}
		/// <summary>
		///  The interface this function belongs to.
		/// </summary>
		public override byte Func_InterfaceId
		{
			// Shares interface 21 with the other events here.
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
				// The array type writes its own length and elements.
				values.ToBinaryStream(writer);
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
				// The count argument is not used in reading.
				Globals.UnPack<TArray<AnalysisValues>>(reader, out values);
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				// The failure status is set before rethrowing.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}
}
