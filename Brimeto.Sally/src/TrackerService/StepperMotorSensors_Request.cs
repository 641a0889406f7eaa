using System;
using System.Diagnostics;
using System.IO;
using Brimeto.Types.Devices;
using System.Net.Sockets;
using Brimeto.Types;

using System.ComponentModel;



namespace Brimeto.Sally.TrackerService
{
	#region StepperMotorSensors_Request
	/// <summary>
	/// Carries one TBool parameter. The write order and the read order must match field for field.
	/// </summary>
	[Brimeto.Types.Request()]
	public class StepperMotorSensors_Request : DeviceRequest<StepperMotorSensors_Request>
	{
		public const byte Id = 23;

		#region Constructors & Destructors

		/// <summary>
		/// Initializes a new instance of the <see cref="StepperMotorSensors_Request"/> class.
		/// </summary>
		public StepperMotorSensors_Request()
		{
			// The default constructor fills the field so that serializing a new instance never
			// hits a null parameter.
			onOff = new TBool();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="StepperMotorSensors_Request"/> class.
		/// </summary>
		/// <param name="onOff">The param description</param>
		public StepperMotorSensors_Request(TBool onOff)
		{
			// Stores the caller's value as given; a null here fails only later, in ToBinaryStream.
			this.onOff = onOff;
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
				// The only field in the body. Its size is decided by TBool's own encoding.
				onOff.ToBinaryStream(writer);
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
				// Reads the value back in the same position it was written, which keeps the
				// request symmetric.
				Globals.UnPack(reader, out onOff);
				{
				}

				System.Diagnostics.Debug.Assert(count >= 0, "count is less than zero");
				// Reached only when the unpack did not throw.
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				// An unpack failure, for example a short stream, lands here and leaves the packet
				// Uncompleted.
				Parsed = ParsedStatus.Partial;
				throw;
			}
		}

		#endregion

		#region Properties

		#region OnOff
		private TBool onOff;
		/// <summary>
		/// Gets or sets the OnOff.
		/// This description represents the first parameter of the device method.
		/// </summary>
		/// <value>The OnOff.</value>
		public TBool OnOff
		{
			get
			{
				return onOff;
			}
			set
			{
				this.onOff = value;
			}
		}

		#endregion

		#region Func_Id
		public override byte Func_Id
		{
			get
			{
				return 23;
			}
		}
		#endregion

		#region Func_Name
		public override string Func_Name
		{
			get
			{
				return "StepperMotorSensors";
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

	#region StepperMotorSensors_Response
	/// <summary>
	/// The reply carries no data, so no sensor state comes back through this packet.
	/// </summary>
	[Brimeto.Types.Response()]
	public class StepperMotorSensors_Response : DeviceResponse<StepperMotorSensors_Response>
	{
		public const byte Id = 23;

		#region Constructors & Destructors

		/// <summary>
		/// Initializes a new instance of the <see cref="StepperMotorSensors_Response"/> class.
		/// </summary>
		public StepperMotorSensors_Response()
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
				return 23;
			}
		}
		#endregion

		#region Func_Name
		public override string Func_Name
		{
			get
			{
				return "StepperMotorSensors";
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
