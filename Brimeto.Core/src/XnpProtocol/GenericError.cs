using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.XnpProtocol
{
	/// <summary>
	/// Error payload that follows an FI header whose status is not Ok: a code, read against the code table of the status, and a text.
	/// </summary>
	[Data]
	public class GenericError : DeviceValueType
	{
		public const ushort TypeId = 0xB0E0;

		private TU8 errorCode;
		private TStringA errorString;

		public GenericError()
		{
			errorCode = new TU8();
			errorString = new TStringA();
		}

		public GenericError(TU8 errorCode, TStringA errorString)
		{
			this.errorCode = errorCode;
			this.errorString = errorString;
		}

		public TU8 ErrorCode
		{
			get { return errorCode; }
			set { errorCode = value; }
		}

		public TStringA ErrorString
		{
			get { return errorString; }
			set { errorString = value; }
		}

		public override ushort Type_Id
		{
			get { return TypeId; }
		}

		/// <summary>
		/// Wire order: errorCode, errorString.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				errorCode.ToBinaryStream(writer);
				errorString.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				Globals.UnPack(reader, out errorCode);
				Globals.UnPack(reader, out errorString);
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
}
