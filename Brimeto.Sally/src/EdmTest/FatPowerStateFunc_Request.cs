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
	[Request]
	public partial  class FatPowerStateFunc_Request : DeviceRequest<FatPowerStateFunc_Request>
	{
		/// <summary>
		///  Internal definition of function ID.
		/// </summary>
		public const byte Id = (byte)101;
		/// <summary>
		/// The only request field is the desired FAT power state.
		/// </summary>
		private FatPowerState state;

		/// <summary>
		///  Default constructor.
		///  Initializes all instance variables of the function to default values.
		///  In case the object is sent to an Interface, the function parameters will have there default values.
		/// </summary>
		public FatPowerStateFunc_Request()
		{
			// Off is the default, so a default-built request asks for power off.
			state  = FatPowerState.Off;
		}

		/// <summary>
		///  Constructor.
		///  Initializes all instance variables to the values given in the arguments.
		///  In case the object is sent to an Interface, the function parameters will have values specified in the arguments.
		/// </summary>
		/// <param name="state">Set the FAT power state</param>
		public FatPowerStateFunc_Request(FatPowerState state)
		{
			this.state = state;
		}

		/// <summary>
		/// Set the FAT power state
		/// </summary>
		public FatPowerState State
		{
			get { return this.state; }
			// The cast is a no-op on an enum value.
			set { this.state = (FatPowerState) value; }
		}

		#region ConcreateDeviceFunction Members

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
		///  Unique ID for this function within the interface. Sometimes referred to as function index.
		/// </summary>
		public override byte Func_Id
		{
			// Id 101, shared with the matching response.
			get { return (byte)(101U); }
		}
		/// <summary>
		///  Name of the function.
		/// </summary>
		public override string Func_Name
		{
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
			// A zero timeout, the same as the other power requests.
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
			try
			{
				// The enum is the whole payload.
				CalrivoSerializeRoot.WriteEnum<FatPowerState>(this.state, writer);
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
				// The value is read and cast without validation.
				state = (FatPowerState) CalrivoSerializeRoot.ReadEnum<FatPowerState>(reader);
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				// The failure status is recorded before rethrowing.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}
}
