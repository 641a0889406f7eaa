using System.ComponentModel;
using System.IO;
using System.Linq;
using Brimeto.Core.CommonTypes;
using Brimeto.Core.DeviceCommon;
using Brimeto.Core.FileTransfer;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.FileTransfer
{
	/// <summary>
	/// Request to retrieve data read from a file object.
	/// </summary>
	/// <remarks>
	/// 		Read data from the file specified by <b>file_area</b> and <b>file_name</b> starting at zero-based <b>offset</b> for <b>count</b> bytes.
	/// </remarks>
	[Request]
	public class ReadFile_Request : DeviceRequest<ReadFile_Request>
	{
		/// <summary>
		/// ReadFile_Response carries the same id 0x0A and the same Func_Name.
		/// </summary>
		public const byte Id = 0x0A;

		private TU32 count;
		private FileArea fileArea;
		private TStringA fileName;
		private TU32 offset;

		#region Constructors

		public ReadFile_Request()
		{
			// By default the area is FileArea.None and the name is empty. Count and Offset are
			// whatever a new TU32 holds.
			this.count = new TU32();
			this.fileArea = FileArea.None;
			this.fileName = new TStringA();
			this.offset = new TU32();
		}

		public ReadFile_Request(TU32 count, FileArea fileArea, TStringA fileName, TU32 offset)
		{
			this.count = count;
			this.fileArea = fileArea;
			this.fileName = fileName;
			this.offset = offset;
		}
		
		#endregion /Constructors
		#region public properties

		/// <summary>
		/// Count
		/// </summary>
		public TU32 Count
		{
			get { return this.count; }
			set { this.count = value; }
		}

		/// <summary>
		/// File type
		/// </summary>
		public FileArea FileArea
		{
			get { return this.fileArea; }
			set { this.fileArea = value; }
		}

		/// <summary>
		/// Name of the file to be read.
		/// </summary>
		public TStringA FileName
		{
			get { return this.fileName; }
			set { this.fileName = value; }
		}

		/// <summary>
		/// Zero based offset from the beginning of the file in bytes.
		/// </summary>
		public TU32 Offset
		{
			get { return this.offset; }
			set { this.offset = value; }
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
				// The wire layout is count, area, name, offset. This is WriteFile's layout without
				// the buffer, and ParseBinaryStream reads the same order.
				this.count.ToBinaryStream(writer);
				CalrivoSerializeRoot.WriteEnum<FileArea>(this.fileArea, writer);
				this.fileName.ToBinaryStream(writer);
				// Offset 512 with Count 256 asks for bytes 512 to 767 of the file.
				this.offset.ToBinaryStream(writer);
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
				// The area is read through the enum helper and cast back to FileArea.
				this.fileArea = (FileArea)CalrivoSerializeRoot.ReadEnum<FileArea>(reader);
				Globals.UnPack<TStringA>(reader, out this.fileName);
				Globals.UnPack<TU32>(reader, out this.offset);

				// Complete is set only after offset is read. A failure partway leaves earlier
				// fields updated, marks Error and rethrows.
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
