/*
 * Defines the request/response pair for function 8 on interface 11. An empty request asks for the
 * sender wavelength, and the response returns two TD64 values: the wavelength and the group
 * refraction index. The response writes waveLength before groupRefractionIndex and reads them back
 * in the same order. The two values can be told apart only by their position in the stream.
 */
using System;
using System.IO;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.Edm
{
	[RequestAttribute]
	public class SenderWavelength_Request : DeviceRequest<SenderWavelength_Request>
	{
		public const byte Id = 8;

		public SenderWavelength_Request()
		{
		}

		#region Overrides
		[DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

		public override Byte Func_Id { get { return 8; } }

		public override String Func_Name { get { return "SenderWavelength"; } }

		public override Byte Func_InterfaceId { get { return 11; } }

		public override TU16 DefaultTimeOut { get { return 0; } }
		#endregion

		#region Methods
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
			}
			catch (
				#region Exception Handling
			  Exception e)
			{
				throw;
			}
			#endregion
		}
		/// <summary>
		/// Succeeds without reading anything, because the request defines no fields.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				this.Parsed = ParsedStatus.Complete;
			}
			catch (
				#region Exception Handling
			  Exception e)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
			#endregion
		}
		#endregion

	}

	[ResponseAttribute]
	public class SenderWavelength_Response : DeviceResponse<SenderWavelength_Response>
	{
		public const byte Id = 8;
		/// <summary>
		/// The default constructor creates both TD64 fields, so a freshly constructed response can
		/// be serialized without first setting either property.
		/// </summary>
		private TD64 waveLength;
		private TD64 groupRefractionIndex;

		public SenderWavelength_Response()
		{
			this.waveLength = new TD64();
			this.groupRefractionIndex = new TD64();
		}

		public SenderWavelength_Response(TD64 waveLength, TD64 groupRefractionIndex)
		{
			this.waveLength = waveLength;
			this.groupRefractionIndex = groupRefractionIndex;
		}

		#region Properties
		public TD64 WaveLength
		{
			get
			{
				return this.waveLength;
			}
			set
			{
				this.waveLength = value;
			}
		}
		public TD64 GroupRefractionIndex
		{
			get
			{
				return this.groupRefractionIndex;
			}
			set
			{
				this.groupRefractionIndex = value;
			}
		}
		#endregion

		#region Overrides
		[DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

		public override Byte Func_Id { get { return 8; } }

		public override String Func_Name { get { return "SenderWavelength"; } }

		public override Byte Func_InterfaceId { get { return 11; } }

		public override TU16 DefaultTimeOut { get { return 0; } }
		#endregion

		#region Methods
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// Order matters: ParseBinaryStream reads the wavelength first and the refraction
				// index second. Swapping the order on only one side would exchange the two values
				// at the receiving end.
				this.waveLength.ToBinaryStream(writer);
				this.groupRefractionIndex.ToBinaryStream(writer);
			}
			catch (
				#region Exception Handling
			  Exception e)
			{
				throw;
			}
			#endregion
		}
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				Globals.UnPack(reader, out this.waveLength);
				// Runs only if the wavelength was decoded without throwing; a failure in either
				// call sets Parsed to Failed.
				Globals.UnPack(reader, out this.groupRefractionIndex);
				this.Parsed = ParsedStatus.Complete;
			}
			catch (
				#region Exception Handling
			  Exception e)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
			#endregion
		}
		#endregion

	}
}
