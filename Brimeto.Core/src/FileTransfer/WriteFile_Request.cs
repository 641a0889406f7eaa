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
	/// Request to write a data buffer to a file.
	/// </summary>
	/// <remarks>
	/// 		Write the contents of <b>buffer</b> to the file specified by <b>file_area</b> and <b>file_name</b> starting at zero-based <b>offset</b>.
	/// </remarks>
	[Request]
	public class WriteFile_Request : DeviceRequest<WriteFile_Request>
	{
		/// <summary>
		/// WriteFile_Response carries the same id 0x09 and the same Func_Name. Keep the two in step
		/// when either changes.
		/// </summary>
		public const byte Id = 0x09;

		private TU32 count;
		private TBlob buffer;
		private FileArea fileArea;
		private TStringA fileName;
		private TU32 offset;

		#region Constructors

		public WriteFile_Request()
		{
			this.count = new TU32();
			this.buffer = new TBlob();
			// By default the area is FileArea.None and the name is empty, so a request must be
			// filled in before it is sent.
			this.fileArea = FileArea.None;
			this.fileName = new TStringA();
			this.offset = new TU32();
		}

		public WriteFile_Request(TU32 count, TBlob buffer, FileArea fileArea, TStringA fileName, TU32 offset)
		{
			this.count = count;
			this.buffer = buffer;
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
		/// Data content to be written
		/// </summary>
		public TBlob Buffer
		{
			get { return this.buffer; }
			set { this.buffer = value; }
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
		/// Name of the file to which the data is written.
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
			get { return "WriteFile"; }
		}
		public override byte Func_InterfaceId
		{
			get { return 16; }
		}
		public override TU16 DefaultTimeOut
		{
			// WriteFile, ReadFile, MoveFile and DeleteFile all use 30 as their default timeout.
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
				// The wire layout is count, buffer, area, name, offset. ParseBinaryStream reads
				// the same order, so both methods must change together.
				this.count.ToBinaryStream(writer);
				// Count is written as given. It is not derived from Buffer here, so the caller
				// sets both.
				this.buffer.ToBinaryStream(writer);
				CalrivoSerializeRoot.WriteEnum<FileArea>(this.fileArea, writer);
				this.fileName.ToBinaryStream(writer);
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
				Globals.UnPack<TBlob>(reader, out this.buffer);
				// The area is read through the enum helper and cast back to FileArea.
				this.fileArea = (FileArea)CalrivoSerializeRoot.ReadEnum<FileArea>(reader);
				Globals.UnPack<TStringA>(reader, out this.fileName);
				Globals.UnPack<TU32>(reader, out this.offset);

				// Complete is set only after offset, the last field, is read. On failure, fields
				// read before the error keep their new values, and Error marks the object as
				// unreliable.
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
