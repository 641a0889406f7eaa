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
	/// Request to delete a file.
	/// </summary>
	/// <remarks>
	/// 		Delete the stated file.
	/// </remarks>
	[Request]
	public class DeleteFile_Request : DeviceRequest<DeleteFile_Request>
	{
		/// <summary>
		/// The id 0x0D is used for DeleteFile.
		/// </summary>
		public const byte Id = 0x0D;

		private FileArea fileArea;
		private TStringA fileName;

		#region Constructors

		public DeleteFile_Request()
		{
			// By default the area is FileArea.None and the name is empty, so a request must be
			// filled in before it is sent.
			this.fileArea = FileArea.None;
			this.fileName = new TStringA();
		}

		public DeleteFile_Request(FileArea fileArea, TStringA fileName)
		{
			this.fileArea = fileArea;
			this.fileName = fileName;
		}
		
		#endregion /Constructors
		#region public properties

		/// <summary>
		/// File type
		/// </summary>
		public FileArea FileArea
		{
			get { return this.fileArea; }
			set { this.fileArea = value; }
		}

		/// <summary>
		/// Name of the file to be deleted.
		/// </summary>
		public TStringA FileName
		{
			get { return this.fileName; }
			set { this.fileName = value; }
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
			get { return "DeleteFile"; }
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
				// The wire layout is area then name. ParseBinaryStream reads the same order.
				CalrivoSerializeRoot.WriteEnum<FileArea>(this.fileArea, writer);
				this.fileName.ToBinaryStream(writer);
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
				// The area is read through the enum helper and cast back to FileArea.
				this.fileArea = (FileArea)CalrivoSerializeRoot.ReadEnum<FileArea>(reader);
				Globals.UnPack<TStringA>(reader, out this.fileName);

				// Complete is set only after the name is read. On failure the area may already be
				// updated, Error is set and the exception is rethrown.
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
