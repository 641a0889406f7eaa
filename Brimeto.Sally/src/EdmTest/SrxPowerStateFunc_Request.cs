namespace Brimeto.Sally.EdmTest
{
	using System;

	using System.ComponentModel;
	using System.IO;

	using Brimeto.Types.Devices;
	using Brimeto.Types;


	/// <summary>
	/// Set the SRx power state.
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
	public partial  class SrxPowerStateFunc_Request : DeviceRequest<SrxPowerStateFunc_Request>
	{
		/// <summary>
		///  Internal definition of function ID.
		/// </summary>
		public const byte Id = (byte)100;
		/// <summary>
		/// The only request field is the desired power state.
		/// </summary>
		private SrxPowerState state;

		/// <summary>
		///  Default constructor.
		///  Initializes all instance variables of the function to default values.
		///  In case the object is sent to an Interface, the function parameters will have there default values.
		/// </summary>
		public SrxPowerStateFunc_Request()
		{
			// Off is the default, so a default-built request asks for power off.
			state  = SrxPowerState.Off;
		}

		/// <summary>
		///  Constructor.
		///  Initializes all instance variables to the values given in the arguments.
		///  In case the object is sent to an Interface, the function parameters will have values specified in the arguments.
		/// </summary>
		/// <param name="state">Set the SRx power state</param>
		public SrxPowerStateFunc_Request(SrxPowerState state)
		{
			this.state = state;
		}

		/// <summary>
		/// Set the SRx power state
		/// </summary>
		public SrxPowerState State
		{
			get { return this.state; }
			// The cast is a no-op because the value already has the enum type.
			set { this.state = (SrxPowerState) value; }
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
			// Id 100. The matching response uses the same Id, so request and response pair up by
			// Id.
			get { return (byte)(100U); }
		}
		/// <summary>
		///  Name of the function.
		/// </summary>
		public override string Func_Name
		{
			get { return "SrxPowerStateFunc"; }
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
			// A zero timeout is returned here. What zero means is decided by the base request
			// handling.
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
				// The state is the whole payload, written through the shared enum helper.
				CalrivoSerializeRoot.WriteEnum<SrxPowerState>(this.state, writer);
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
				// The value is cast without a range check, so out-of-range values are kept.
				state = (SrxPowerState) CalrivoSerializeRoot.ReadEnum<SrxPowerState>(reader);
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
