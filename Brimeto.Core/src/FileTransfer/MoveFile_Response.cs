using System.ComponentModel;
using System.IO;
using System.Linq;
using Brimeto.Core.FileTransfer;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.FileTransfer
{
	/// <summary>
	/// Response to move a file from one location to another.
	/// </summary>
	/// <remarks>
	/// 		Move the file specified by <b>from_file_area</b> and <b>from_file_name</b> to the file specified by <b>to_file_area</b> and <b>to_file_name</b>.
	/// </remarks>
	[Response]
	public class MoveFile_Response : DeviceResponse<MoveFile_Response>
	{
		/// <summary>
		/// The id 0x0C matches MoveFile_Request.
		/// </summary>
		public const byte Id = 0x0C;

		[DefaultValue(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		public override byte Func_Id
		{
			get { return Id; }
		}
		public override string Func_Name
		{
			get { return "MoveFile"; }
		}
		public override byte Func_InterfaceId
		{
			get { return 16; }
		}
		public override TU16 DefaultTimeOut
		{
			get { return 30; }
		}
		#region Unpacks
		/// <summary>
		/// Write variable to stream
		/// </summary>
		/// <param name="writer">target</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			// The reply has no fields, so nothing is written.
			try
			{
			}
			catch (System.Exception /*ex*/)
			{
				throw;
			}

		}

		/// <summary>
		/// Read variable from stream
		/// </summary>
		/// <param name="reader">binary data source</param>
		/// <param name="count">byte count remaining in frame</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// There is nothing to read, so no bytes are consumed and Parsed is always set to
				// Complete, whatever count says.
				Parsed = ParsedStatus.Complete;

			}
			catch (System.Exception /*ex*/)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion /Unpacks
	}
}
