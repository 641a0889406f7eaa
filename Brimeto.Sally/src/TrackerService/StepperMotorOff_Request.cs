using System;
using System.Diagnostics;
using System.IO;
using Brimeto.Types.Devices;
using System.Net.Sockets;
using Brimeto.Types;

using System.ComponentModel;



namespace Brimeto.Sally.TrackerService
{
	#region StepperMotorOff_Request
	/// <summary>
	/// Request packet with no parameters. Its Id, Func_Id and Func_InterfaceId must match the
	/// response below so the reply can be paired with this call.
	/// </summary>
	[Brimeto.Types.Request()]
	public class StepperMotorOff_Request : DeviceRequest<StepperMotorOff_Request>
	{
		public const byte Id = 22;

		#region Constructors & Destructors

		/// <summary>
		/// Initializes a new instance of the <see cref="StepperMotorOff_Request"/> class.
		/// </summary>
		public StepperMotorOff_Request()
		{
		}
		#endregion

		#region Methods

		/// <summary>
		/// Serializes the packet into the <paramref name="writer"/> stream.
		/// </summary>
		/// <param name="writer">The stream in which to serialize the packet</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			// Nothing is written, so the request body is empty on the wire.
			try
			{
				{
				}
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Deserializes the packet into the <paramref name="reader" /> stream.
		/// </summary>
		/// <param name="reader">The reader.</param>
		/// <param name="count">The count.</param>
		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				{
				}

				// Only checked in debug builds. Since nothing is read, any non-negative count is
				// accepted and no bytes are consumed.
				System.Diagnostics.Debug.Assert(count >= 0, "count is less than zero");
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				// Marks the packet as not fully parsed before the exception is passed on, so
				// callers can tell a partial read from a good one.
				Parsed = ParsedStatus.Partial;
				throw;
			}
		}

		#endregion

		#region Properties

		#region Func_Id
		/// <summary>
		/// Must equal Id; the two are kept in step by hand.
		/// </summary>
		public override byte Func_Id
		{
			get
			{
				return 22;
			}
		}
		#endregion

		#region Func_Name
		public override string Func_Name
		{
			get
			{
				return "StepperMotorOff";
			}
		}
		#endregion

		#region Func_InterfaceId
		public override byte Func_InterfaceId
		{
			get
			{
				// Interface number shared by every command in this service. Changing it on one
				// side only breaks the pairing of request and response.
				return 45;
			}
		}
		#endregion

		#region DefaultTimeOut
		public override TU16 DefaultTimeOut
		{
			get
			{
				// Zero is passed to the base type, which decides what a zero timeout means.
				return 0;
			}
		}
		#endregion

		#region IsInternal
		[DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}
		#endregion

		#endregion
	}
	#endregion

	#region StepperMotorOff_Response
	/// <summary>
	/// Response with an empty body; receiving it only confirms that the command was answered.
	/// </summary>
	[Brimeto.Types.Response()]
	public class StepperMotorOff_Response : DeviceResponse<StepperMotorOff_Response>
	{
		public const byte Id = 22;

		#region Constructors & Destructors

		/// <summary>
		/// Initializes a new instance of the <see cref="StepperMotorOff_Response"/> class.
		/// </summary>
		public StepperMotorOff_Response()
		{
		}
		#endregion

		#region Methods

		/// <summary>
		/// Serializes the packet into the <paramref name="writer"/> stream.
		/// </summary>
		/// <param name="writer">The stream in which to serialize the packet</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				{
				}
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Deserializes the packet into the <paramref name="reader" /> stream.
		/// </summary>
		/// <param name="reader">The reader.</param>
		/// <param name="count">The count.</param>
		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				{
				}

				System.Diagnostics.Debug.Assert(count >= 0, "count is less than zero");
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				// Set before rethrowing so a failed read is never left marked OK.
				Parsed = ParsedStatus.Partial;
				throw;
			}
		}

		#endregion

		#region Properties

		#region Func_Id
		public override byte Func_Id
		{
			get
			{
				return 22;
			}
		}
		#endregion

		#region Func_Name
		public override string Func_Name
		{
			get
			{
				return "StepperMotorOff";
			}
		}
		#endregion

		#region Func_InterfaceId
		public override byte Func_InterfaceId
		{
			get
			{
				return 45;
			}
		}
		#endregion

		#region DefaultTimeOut
		public override TU16 DefaultTimeOut
		{
			get
			{
				return 0;
			}
		}
		#endregion

		#region IsInternal
		[DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}
		#endregion

		#endregion
	}
	#endregion
}
