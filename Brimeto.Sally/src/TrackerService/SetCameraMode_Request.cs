using System;
using System.Diagnostics;
using System.IO;
using Brimeto.Types.Devices;
using System.Net.Sockets;
using Brimeto.Types;

using System.ComponentModel;
using Brimeto.Sally.TrackerService;

namespace Brimeto.Sally.TrackerService
{
	#region SetCameraMode_Request
	/// <summary>
	/// The wire order is frameSize, shutter, gain. Reordering any write without the matching read
	/// corrupts the fields that follow.
	/// </summary>
	[Brimeto.Types.Request()]
	public class SetCameraMode_Request : DeviceRequest<SetCameraMode_Request>
	{
		public const byte Id = 25;

		#region Constructors & Destructors

		/// <summary>
		/// Initializes a new instance of the <see cref="SetCameraMode_Request"/> class.
		/// </summary>
		public SetCameraMode_Request()
		{
			// The defaults are Small, with shutter and gain from their parameterless constructors,
			// so a new instance always serializes.
			frameSize = FrameSize.Small;
			shutter = new TU8();
			gain = new TS16();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SetCameraMode_Request"/> class.
		/// </summary>
		/// <param name="frameSize">The param description</param>
		/// <param name="shutter">The param description</param>
		/// <param name="gain">The param description</param>
		public SetCameraMode_Request(FrameSize frameSize, TU8 shutter, TS16 gain)
		{
			this.frameSize = frameSize;
			this.shutter = shutter;
			this.gain = gain;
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
				// The enum goes through the shared enum writer, so its width on the wire is set
				// there and not by FrameSize's underlying type.
				CalrivoSerializeRoot.WriteEnum(frameSize, writer);
				shutter.ToBinaryStream(writer);
				gain.ToBinaryStream(writer);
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
				// Must use the same enum helper as the writer so the widths match.
				frameSize = (FrameSize)CalrivoSerializeRoot.ReadEnum<FrameSize>(reader);
				Globals.UnPack(reader, out shutter);
				// Gain is signed 16-bit, so negative values are carried as well.
				Globals.UnPack(reader, out gain);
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

		#region FrameSize
		private FrameSize frameSize;
		/// <summary>
		/// Gets or sets the FrameSize.
		/// This description represents the first parameter of the device method.
		/// </summary>
		/// <value>The FrameSize.</value>
		public FrameSize FrameSize
		{
			get
			{
				return frameSize;
			}
			set
			{
				this.frameSize = value;
			}
		}

		#endregion

		#region Shutter
		private TU8 shutter;
		/// <summary>
		/// Gets or sets the Shutter.
		/// </summary>
		/// <value>The Shutter.</value>
		public TU8 Shutter
		{
			get
			{
				return shutter;
			}
			set
			{
				this.shutter = value;
			}
		}

		#endregion

		#region Gain
		private TS16 gain;
		/// <summary>
		/// Gets or sets the Gain.
		/// </summary>
		/// <value>The Gain.</value>
		public TS16 Gain
		{
			get
			{
				return gain;
			}
			set
			{
				this.gain = value;
			}
		}

		#endregion

		#region Func_Id
		public override byte Func_Id
		{
			get
			{
				return 25;
			}
		}
		#endregion

		#region Func_Name
		public override string Func_Name
		{
			get
			{
				return "SetCameraMode";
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

	#region SetCameraMode_Response
	/// <summary>
	/// Empty acknowledgement for SetCameraMode.
	/// </summary>
	[Brimeto.Types.Response()]
	public class SetCameraMode_Response : DeviceResponse<SetCameraMode_Response>
	{
		public const byte Id = 25;

		#region Constructors & Destructors

		/// <summary>
		/// Initializes a new instance of the <see cref="SetCameraMode_Response"/> class.
		/// </summary>
		public SetCameraMode_Response()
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
				return 25;
			}
		}
		#endregion

		#region Func_Name
		public override string Func_Name
		{
			get
			{
				return "SetCameraMode";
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
