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
	/// Request to move a file from one location to another.
	/// </summary>
	/// <remarks>
	/// 		Move the file specified by <b>from_file_area</b> and <b>from_file_name</b> to the file specified by <b>to_file_area</b> and <b>to_file_name</b>.
	/// </remarks>
	[Request]
	public class MoveFile_Request : DeviceRequest<MoveFile_Request>
	{
		/// <summary>
		/// MoveFile_Response carries the same id 0x0C and the same Func_Name.
		/// </summary>
		public const byte Id = 0x0C;

		private FileArea fromFileArea;
		private TStringA fromFileName;
		private FileArea toFileArea;
		private TStringA toFileName;

		#region Constructors

		public MoveFile_Request()
		{
			// By default both areas are FileArea.None and both names are empty, so a request must
			// be filled in before it is sent.
			this.fromFileArea = FileArea.None;
			this.fromFileName = new TStringA();
			this.toFileArea = FileArea.None;
			this.toFileName = new TStringA();
		}

		public MoveFile_Request(FileArea fromFileArea, TStringA fromFileName, FileArea toFileArea, TStringA toFileName)
		{
			this.fromFileArea = fromFileArea;
			this.fromFileName = fromFileName;
			this.toFileArea = toFileArea;
			this.toFileName = toFileName;
		}
		
		#endregion /Constructors
		#region public properties

		/// <summary>
		/// The source file_area for the file to be moved.
		/// </summary>
		public FileArea FromFileArea
		{
			get { return this.fromFileArea; }
			set { this.fromFileArea = value; }
		}

		/// <summary>
		/// Name of the file to be moved.
		/// </summary>
		public TStringA FromFileName
		{
			get { return this.fromFileName; }
			set { this.fromFileName = value; }
		}

		/// <summary>
		/// Destination file_area for the file to be moved.
		/// </summary>
		public FileArea ToFileArea
		{
			get { return this.toFileArea; }
			set { this.toFileArea = value; }
		}

		/// <summary>
		/// Destination file name for the file to be moved.
		/// </summary>
		public TStringA ToFileName
		{
			get { return this.toFileName; }
			set { this.toFileName = value; }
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
				// The wire layout is source area, source name, destination area, destination name.
				// Each area comes right before its own name, and ParseBinaryStream reads the same
				// order.
				CalrivoSerializeRoot.WriteEnum<FileArea>(this.fromFileArea, writer);
				this.fromFileName.ToBinaryStream(writer);
				// The destination pair is written only after the source pair. Swapping the pairs
				// would move the file in the opposite direction.
				CalrivoSerializeRoot.WriteEnum<FileArea>(this.toFileArea, writer);
				this.toFileName.ToBinaryStream(writer);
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
				// Both areas are read through the enum helper and cast back to FileArea.
				this.fromFileArea = (FileArea)CalrivoSerializeRoot.ReadEnum<FileArea>(reader);
				Globals.UnPack<TStringA>(reader, out this.fromFileName);
				this.toFileArea = (FileArea)CalrivoSerializeRoot.ReadEnum<FileArea>(reader);
				Globals.UnPack<TStringA>(reader, out this.toFileName);

				// Complete is set only after the destination name is read. A failure partway
				// leaves earlier fields updated, marks Error and rethrows.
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
