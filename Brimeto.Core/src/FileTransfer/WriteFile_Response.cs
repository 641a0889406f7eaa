using System.ComponentModel;
using System.IO;
using System.Linq;
using Brimeto.Core.FileTransfer;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.FileTransfer
{
	/// <summary>
	/// Response to write a data buffer to a file.
	/// </summary>
	/// <remarks>
	/// 		Write the contents of <b>buffer</b> to the file specified by <b>file_area</b> and <b>file_name</b> starting at zero-based <b>offset</b>.
	/// </remarks>
	[Response]
	public class WriteFile_Response : DeviceResponse<WriteFile_Response>
	{
		/// <summary>
		/// The id 0x09 matches WriteFile_Request.
		/// </summary>
		public const byte Id = 0x09;

		private TU32 count;

		#region Constructors

		public WriteFile_Response()
		{
			this.count = new TU32();
		}

		public WriteFile_Response(TU32 count)
		{
			this.count = count;
		}
		
		#endregion /Constructors
		#region public properties

		/// <summary>
		/// Number of bytes actually written.
		/// </summary>
		public TU32 Count
		{
			// Compare this Count with the request's Count to see how much of Buffer was written.
			get { return this.count; }
			set { this.count = value; }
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
			get { return "WriteFile"; }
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
				// The payload is the count alone.
				this.count.ToBinaryStream(writer);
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
				// Parsed becomes Complete only after the count is read. Any failure marks Error
				// and rethrows.
				Globals.UnPack<TU32>(reader, out this.count);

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
