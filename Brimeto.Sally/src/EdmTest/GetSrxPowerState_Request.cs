namespace Brimeto.Sally.EdmTest
{
	using System;

	using System.ComponentModel;
	using System.IO;

	using Brimeto.Types.Devices;
	using Brimeto.Types;


	/// <summary>
	/// Request the SRx power state.
	///             <para>
	///             Description of function:
	///                 Functions of type REQUEST starts or stops an operation and ripples on to other functions
	///                 Functions of type SET turns on/off a feature
	///                 Functions of type GET is used to query for the value of properties or features.
	///                 Functions of type EVENT notifies of a change or the completion of an operation
	///             </para>
	///             <para>
	///             The sender is usually the server interface.
	///             </para>
	/// </summary>
	[Request]
	public partial  class GetSrxPowerState_Request : DeviceRequest<GetSrxPowerState_Request>
	{
		/// <summary>
		///  Internal definition of function ID.
		/// </summary>
		public const byte Id = (byte)102;

		/// <summary>
		///  Default constructor.
		///  Initializes all instance variables of the function to default values.
		///  In case the object is sent to an Interface, the function parameters will have there default values.
		/// </summary>
		public GetSrxPowerState_Request()
		{
		}

		#region ConcreateDeviceFunction Members

		/// <summary>
		///  Internal or for public use.
		///  False if part of the public API.
		/// </summary>
		[DefaultValue(false)]
		public override bool  IsInternal
		{
			// Not internal. This request is part of the public API.
			get { return false; }
		}
		/// <summary>
		///  Unique ID for this function within the interface. Sometimes referred to as function index.
		/// </summary>
		public override byte Func_Id
		{
			// Id 102. The state comes back in GetSrxPowerState_Response, which shares this Id.
			get { return (byte)(102U); }
		}
		/// <summary>
		///  Name of the function.
		/// </summary>
		public override string Func_Name
		{
			// Same name as the response, which fits the pairing by Id.
			get { return "GetSrxPowerState"; }
		}
		/// <summary>
		///  The interface this function belongs to.
		/// </summary>
		public override byte Func_InterfaceId
		{
			get { return (byte)(21U); }
		}
		/// <summary>
		///  Time until function is regarded lost.
		/// </summary>
		public override TU16 DefaultTimeOut
		{
			// A zero timeout, the same as the other requests here.
			get { return (TU16)(ushort)(0); }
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
			// The query carries no parameters, so nothing is written.
			try
			{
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
				// There is nothing to read, so parsing always succeeds.
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}
}
