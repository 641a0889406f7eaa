namespace Brimeto.Sally.EdmTest
{
	using System;

	using System.ComponentModel;
	using System.IO;

	using Brimeto.Types.Devices;
	using Brimeto.Types;


	/// <summary>
	/// Internal event to notify Analysis GUI at the end of Gpt measurement that it can send the reference sample.
	///             <para>
	///             Event contains information about the display status for the control which have a two state display status.
	///             </para>
	///             <para>
	///             The sender is usually the server interface.
	///             </para>
	/// </summary>
	[DeviceEvent]
	public partial  class SampleDataAdjusted_Event : DeviceEventFromServer<SampleDataAdjusted_Event>
	{
		/// <summary>
		///  Internal definition of function ID.
		/// </summary>
		public const byte Id = (byte)12;
		/// <summary>
		/// The documented terminator, an entry with Sample1 equal to 0xFFFFFFFF, is a caller
		/// convention. Nothing here adds or checks it.
		/// </summary>
		private TArray<SampleTimeAdjusted> samples;

		/// <summary>
		///  Default constructor.
		///  Initializes all instance variables of the function to default values.
		///  In case the object is sent to an Interface, the function parameters will have there default values.
		/// </summary>
		public SampleDataAdjusted_Event()
		{
			// A default event carries an empty array with no terminator entry.
			samples  = new TArray<SampleTimeAdjusted>();
		}

		/// <summary>
		///  Constructor.
		///  Initializes all instance variables to the values given in the arguments.
		///  In case the object is sent to an Interface, the function parameters will have values specified in the arguments.
		/// </summary>
		/// <param name="samples">Sample pair index numbers (zero based)*/ End sample array with Sample1 = 0xFFFFFFFF</param>
		public SampleDataAdjusted_Event(TArray<SampleTimeAdjusted> samples)
		{
			// Stored as given. Ending the array with a terminator is left to the caller.
			this.samples = samples;
		}

		/// <summary>
		/// Sample pair index numbers (zero based)*/ End sample array with Sample1 = 0xFFFFFFFF
		/// </summary>
		public SampleTimeAdjusted[] Samples
		{
			get { return this.samples; }
			// A plain array is cast to the wrapper type.
			set { this.samples = (TArray<SampleTimeAdjusted>) value; }
		}

		#region ConcreateDeviceFunction Members

		/// <summary>
		///  Unique ID for this function within the interface. Sometimes referred to as function index.
		/// </summary>
		public override byte Func_Id
		{
			// Matches the Id constant of 12.
			get { return (byte)(12U); }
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
			get { return "SampleDataAdjusted"; }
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
				// Writes every element, including any terminator entry, in the array's own
				// encoding.
				samples.ToBinaryStream(writer);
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
				// The array is read by its encoded length, not by searching for the terminator.
				Globals.UnPack<TArray<SampleTimeAdjusted>>(reader, out samples);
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
