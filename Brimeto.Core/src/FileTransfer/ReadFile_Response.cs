using System.ComponentModel;
using System.IO;
using System.Linq;
using Brimeto.Core.DeviceCommon;
using Brimeto.Core.FileTransfer;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.FileTransfer
{
	/// <summary>
	/// Response to retrieve data read from a file object.
	/// </summary>
	/// <remarks>
	/// 		Read data from the file specified by <b>file_area</b> and <b>file_name</b> starting at zero-based <b>offset</b> for <b>count</b> bytes.
	/// </remarks>
	[Response]
	public class ReadFile_Response : DeviceResponse<ReadFile_Response>
	{
		/// <summary>
		/// The id 0x0A matches ReadFile_Request.
		/// </summary>
		public const byte Id = 0x0A;

		private TU32 count;
		private TBlob buffer;

		#region Constructors

		public ReadFile_Response()
		{
			this.count = new TU32();
			this.buffer = new TBlob();
		}

		public ReadFile_Response(TU32 count, TBlob buffer)
		{
			// Count and buffer are stored as given. Neither is checked against the other.
			this.count = count;
			this.buffer = buffer;
		}
		
		#endregion /Constructors
		#region public properties

		/// <summary>
		/// Number of bytes actually read.
		/// </summary>
		public TU32 Count
		{
			get { return this.count; }
			set { this.count = value; }
		}

		/// <summary>
		/// Data read.
		/// </summary>
		public TBlob Buffer
		{
			get { return this.buffer; }
			set { this.buffer = value; }
		}
		
		#endregion /public properties
		#region overridden virtual properties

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
			get { return "ReadFile"; }
		}
		public override byte Func_InterfaceId
		{
			get { return 16; }
		}
		public override TU16 DefaultTimeOut
		{
			get { return 30; }
		}
		#endregion /overridden virtual properties

		#region Unpacks
		/// <summary>
		/// Write variable to stream
		/// </summary>
		/// <param name="writer">target</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// The count is written before the buffer, and ParseBinaryStream reads them in the
				// same order.
				this.count.ToBinaryStream(writer);
				// Count is written as given and is not derived from the buffer length.
				this.buffer.ToBinaryStream(writer);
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
				Globals.UnPack<TU32>(reader, out this.count);
				// Complete is set only after the buffer is read. On failure, count may already be
				// updated, Error is set and the exception is rethrown.
				Globals.UnPack<TBlob>(reader, out this.buffer);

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
