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
	#region InjectFrame_Request
	/// <summary>
	/// Eleven fields are written in declaration order and read back in the same order. Adding a
	/// field means changing the constructors, the writer and the reader together.
	/// </summary>
	[Brimeto.Types.Request()]
	public class InjectFrame_Request : DeviceRequest<InjectFrame_Request>
	{
		public const byte Id = 28;

		#region Constructors & Destructors

		/// <summary>
		/// Initializes a new instance of the <see cref="InjectFrame_Request"/> class.
		/// </summary>
		public InjectFrame_Request()
		{
			// The relative centers are signed 32-bit values, so offsets on either side of zero
			// fit.
			xrelativeSensorCenter = new TS32();
			yrelativeSensorCenter = new TS32();
			luminance = new TU32();
			// The sensor centers are TD32, a different type from the relative centers above, so
			// the two pairs are not interchangeable.
			xsensorCenter = new TD32();
			ysensorCenter = new TD32();
			width = new TU32();
			height = new TU32();
			isActive = new TBool();
			noiseLevel = new TU8();
			// This is the only field whose default is set to true explicitly. The others use their
			// types' parameterless constructors.
			supressionParamAuto = new TBool(true);
			// The default injection type is Image16bitsGray.
			injectionType = FrameInjectionType.Image16bitsGray;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="InjectFrame_Request"/> class.
		/// </summary>
		/// <param name="xrelativeSensorCenter">The param description</param>
		/// <param name="yrelativeSensorCenter">The param description</param>
		/// <param name="luminance">The param description</param>
		/// <param name="xsensorCenter">The param description</param>
		/// <param name="ysensorCenter">The param description</param>
		/// <param name="width">The param description</param>
		/// <param name="height">The param description</param>
		/// <param name="isActive">The param description</param>
		/// <param name="noiseLevel">The param description</param>
		/// <param name="supressionParamAuto">The param description</param>
		/// <param name="injectionType">The param description</param>
		public InjectFrame_Request(TS32 xrelativeSensorCenter, TS32 yrelativeSensorCenter, TU32 luminance, TD32 xsensorCenter, TD32 ysensorCenter, TU32 width, TU32 height, TBool isActive, TU8 noiseLevel, TBool supressionParamAuto, FrameInjectionType injectionType)
		{
			this.xrelativeSensorCenter = xrelativeSensorCenter;
			this.yrelativeSensorCenter = yrelativeSensorCenter;
			this.luminance = luminance;
			this.xsensorCenter = xsensorCenter;
			this.ysensorCenter = ysensorCenter;
			this.width = width;
			this.height = height;
			this.isActive = isActive;
			this.noiseLevel = noiseLevel;
			this.supressionParamAuto = supressionParamAuto;
			this.injectionType = injectionType;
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
				// Write order: relative centers, luminance, sensor centers, width, height, flags,
				// noise level, suppression flag, then the enum.
				xrelativeSensorCenter.ToBinaryStream(writer);
				yrelativeSensorCenter.ToBinaryStream(writer);
				luminance.ToBinaryStream(writer);
				xsensorCenter.ToBinaryStream(writer);
				ysensorCenter.ToBinaryStream(writer);
				width.ToBinaryStream(writer);
				height.ToBinaryStream(writer);
				isActive.ToBinaryStream(writer);
				noiseLevel.ToBinaryStream(writer);
				supressionParamAuto.ToBinaryStream(writer);
				// The enum comes last, so a change to its encoding affects only the tail of the
				// packet.
				CalrivoSerializeRoot.WriteEnum(injectionType, writer);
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
				// Must mirror ToBinaryStream line for line. One misplaced unpack misreads every
				// later field.
				Globals.UnPack(reader, out xrelativeSensorCenter);
				Globals.UnPack(reader, out yrelativeSensorCenter);
				Globals.UnPack(reader, out luminance);
				Globals.UnPack(reader, out xsensorCenter);
				Globals.UnPack(reader, out ysensorCenter);
				Globals.UnPack(reader, out width);
				Globals.UnPack(reader, out height);
				Globals.UnPack(reader, out isActive);
				Globals.UnPack(reader, out noiseLevel);
				Globals.UnPack(reader, out supressionParamAuto);
				// Uses the same enum helper as the writer.
				injectionType = (FrameInjectionType)CalrivoSerializeRoot.ReadEnum<FrameInjectionType>(reader);
				{
				}

				System.Diagnostics.Debug.Assert(count >= 0, "count is less than zero");
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				// Fields already unpacked keep their new values even though the packet is marked
				// Uncompleted.
				Parsed = ParsedStatus.Partial;
				throw;
			}
		}

		#endregion

		#region Properties

		#region XrelativeSensorCenter
		private TS32 xrelativeSensorCenter;
		/// <summary>
		/// Gets or sets the XrelativeSensorCenter.
		/// This description represents the first parameter of the device method.
		/// </summary>
		/// <value>The XrelativeSensorCenter.</value>
		public TS32 XrelativeSensorCenter
		{
			get
			{
				return xrelativeSensorCenter;
			}
			set
			{
				this.xrelativeSensorCenter = value;
			}
		}

		#endregion

		#region YrelativeSensorCenter
		private TS32 yrelativeSensorCenter;
		/// <summary>
		/// Gets or sets the YrelativeSensorCenter.
		/// </summary>
		/// <value>The YrelativeSensorCenter.</value>
		public TS32 YrelativeSensorCenter
		{
			get
			{
				return yrelativeSensorCenter;
			}
			set
			{
				this.yrelativeSensorCenter = value;
			}
		}

		#endregion

		#region Luminance
		private TU32 luminance;
		/// <summary>
		/// Gets or sets the Luminance.
		/// </summary>
		/// <value>The Luminance.</value>
		public TU32 Luminance
		{
			get
			{
				return luminance;
			}
			set
			{
				this.luminance = value;
			}
		}

		#endregion

		#region XsensorCenter
		private TD32 xsensorCenter;
		/// <summary>
		/// Gets or sets the XsensorCenter.
		/// </summary>
		/// <value>The XsensorCenter.</value>
		public TD32 XsensorCenter
		{
			get
			{
				return xsensorCenter;
			}
			set
			{
				this.xsensorCenter = value;
			}
		}

		#endregion

		#region YsensorCenter
		private TD32 ysensorCenter;
		/// <summary>
		/// Gets or sets the YsensorCenter.
		/// </summary>
		/// <value>The YsensorCenter.</value>
		public TD32 YsensorCenter
		{
			get
			{
				return ysensorCenter;
			}
			set
			{
				this.ysensorCenter = value;
			}
		}

		#endregion

		#region Width
		private TU32 width;
		/// <summary>
		/// Gets or sets the Width.
		/// </summary>
		/// <value>The Width.</value>
		public TU32 Width
		{
			get
			{
				return width;
			}
			set
			{
				this.width = value;
			}
		}

		#endregion

		#region Height
		private TU32 height;
		/// <summary>
		/// Gets or sets the Height.
		/// </summary>
		/// <value>The Height.</value>
		public TU32 Height
		{
			get
			{
				return height;
			}
			set
			{
				this.height = value;
			}
		}

		#endregion

		#region IsActive
		private TBool isActive;
		/// <summary>
		/// Gets or sets the IsActive.
		/// </summary>
		/// <value>The IsActive.</value>
		public TBool IsActive
		{
			get
			{
				return isActive;
			}
			set
			{
				this.isActive = value;
			}
		}

		#endregion

		#region NoiseLevel
		private TU8 noiseLevel;
		/// <summary>
		/// Gets or sets the NoiseLevel.
		/// </summary>
		/// <value>The NoiseLevel.</value>
		public TU8 NoiseLevel
		{
			get
			{
				return noiseLevel;
			}
			set
			{
				this.noiseLevel = value;
			}
		}

		#endregion

		#region SupressionParamAuto
		private TBool supressionParamAuto;
		/// <summary>
		/// Gets or sets the SupressionParamAuto.
		/// </summary>
		/// <value>The SupressionParamAuto.</value>
		public TBool SupressionParamAuto
		{
			get
			{
				return supressionParamAuto;
			}
			set
			{
				this.supressionParamAuto = value;
			}
		}

		#endregion

		#region InjectionType
		private FrameInjectionType injectionType;
		/// <summary>
		/// Gets or sets the InjectionType.
		/// </summary>
		/// <value>The InjectionType.</value>
		public FrameInjectionType InjectionType
		{
			get
			{
				return injectionType;
			}
			set
			{
				this.injectionType = value;
			}
		}

		#endregion

		#region Func_Id
		public override byte Func_Id
		{
			get
			{
				return 28;
			}
		}
		#endregion

		#region Func_Name
		public override string Func_Name
		{
			get
			{
				return "InjectFrame";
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

	#region InjectFrame_Response
	/// <summary>
	/// Empty acknowledgement for InjectFrame.
	/// </summary>
	[Brimeto.Types.Response()]
	public class InjectFrame_Response : DeviceResponse<InjectFrame_Response>
	{
		public const byte Id = 28;

		#region Constructors & Destructors

		/// <summary>
		/// Initializes a new instance of the <see cref="InjectFrame_Response"/> class.
		/// </summary>
		public InjectFrame_Response()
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
				return 28;
			}
		}
		#endregion

		#region Func_Name
		public override string Func_Name
		{
			get
			{
				return "InjectFrame";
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
