namespace Brimeto.Sally.EdmTest
{
	using System;
	using System.Collections.Generic;

	using System.ComponentModel;
	using System.IO;

	using Brimeto.Types.Devices;
	using Brimeto.Types;


	/// <summary>
	/// Gw Stress Test Log
	///             <para>
	///             Event contains information about the display status for the control which have a two state display status.
	///             </para>
	///             <para>
	///             The sender is usually the server interface.
	///             </para>
	/// </summary>
	[DeviceEvent]
	public partial  class GwStressTestLog_Event : DeviceEventFromServer<GwStressTestLog_Event>
	{
		/// <summary>
		///  Internal definition of function ID.
		/// </summary>
		public const byte Id = (byte)11;
		/// <summary>
		/// Signed 32-bit sample indexes, sent as a single array.
		/// </summary>
		private TArray<TS32> indexLog;

		/// <summary>
		///  Default constructor.
		///  Initializes all instance variables of the function to default values.
		///  In case the object is sent to an Interface, the function parameters will have there default values.
		/// </summary>
		public GwStressTestLog_Event()
		{
			// An empty array by default.
			indexLog  = new TArray<TS32>();
		}

		/// <summary>
		///  Constructor.
		///  Initializes all instance variables to the values given in the arguments.
		///  In case the object is sent to an Interface, the function parameters will have values specified in the arguments.
		/// </summary>
		/// <param name="indexLog">[0-n] List of sample indexes</param>
		public GwStressTestLog_Event(TArray<TS32> indexLog)
		{
			// Stores the caller's array by reference.
			this.indexLog = indexLog;
		}

		/// <summary>
		/// [0-n] List of sample indexes
		/// </summary>
		public TS32[] IndexLog
		{
			get { return this.indexLog; }
			// A plain array is cast to the wrapper type.
			set { this.indexLog = (TArray<TS32>) value; }
		}

		#region ConcreateDeviceFunction Members

		/// <summary>
		///  Unique ID for this function within the interface. Sometimes referred to as function index.
		/// </summary>
		public override byte Func_Id
		{
			// Matches the Id constant of 11.
			get { return (byte)(11U); }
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
			get { return "GwStressTestLog"; }
		}
		/// <summary>
		///  The interface this function belongs to.
		/// </summary>
		public override byte Func_InterfaceId
		{
			// Same interface as the analysis events.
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
				// The only payload is the index array.
				indexLog.ToBinaryStream(writer);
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
				// Reads the array back. The count argument is ignored.
				Globals.UnPack<TArray<TS32>>(reader, out indexLog);
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				// Parsed is set to Error before rethrowing.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}
}
