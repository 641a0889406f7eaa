namespace Brimeto.Sally.EdmTest
{
	using System;

	using System.ComponentModel;
	using System.IO;

	using Brimeto.Types.Devices;
	using Brimeto.Types;


	/// <summary>
	/// Set the FAT power state.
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
	[Response]
	public partial  class FatPowerStateFunc_Response : DeviceResponse<FatPowerStateFunc_Response>
	{
		/// <summary>
		///  Internal definition of function ID.
		/// </summary>
		public const byte Id = (byte)101;

		/// <summary>
		///  Default constructor.
		///  Initializes all instance variables of the function to default values.
		///  In case the object is sent to an Interface, the function parameters will have there default values.
		/// </summary>
		public FatPowerStateFunc_Response()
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
			// Not internal. This response is part of the public API.
			get { return false; }
		}
		/// <summary>
		///  Unique ID for this function within the interface. Sometimes referred to as function index.
		/// </summary>
		public override byte Func_Id
		{
			// Pairs with FatPowerStateFunc_Request through the shared Id 101.
			get { return (byte)(101U); }
		}
		/// <summary>
		///  Name of the function.
		/// </summary>
		public override string Func_Name
		{
			// Same name as the request, which fits the pairing by Id.
			get { return "FatPowerStateFunc"; }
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
			// A zero timeout, the same as the request.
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
			// An empty payload. The response only acknowledges the request.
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
				// Reports success without consuming any bytes from the reader.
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
