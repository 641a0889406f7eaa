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
	#region SetFovOffset_Request
	/// <summary>
	/// Two signed 16-bit offsets, column first and then row. Swapping them on one side only would
	/// transpose the offset.
	/// </summary>
	[Brimeto.Types.Request()]
	public class SetFovOffset_Request : DeviceRequest<SetFovOffset_Request>
	{
		public const byte Id = 29;

		#region Constructors & Destructors

		/// <summary>
		/// Initializes a new instance of the <see cref="SetFovOffset_Request"/> class.
		/// </summary>
		public SetFovOffset_Request()
		{
			// Both offsets start from their types' defaults so an unset request can still be
			// serialized.
			columnOffset = new TS16();
			rowOffset = new TS16();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SetFovOffset_Request"/> class.
		/// </summary>
		/// <param name="columnOffset">The param description</param>
		/// <param name="rowOffset">The param description</param>
		public SetFovOffset_Request(TS16 columnOffset, TS16 rowOffset)
		{
			this.columnOffset = columnOffset;
			this.rowOffset = rowOffset;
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
				// The column is written before the row, and the reader expects the same order.
				columnOffset.ToBinaryStream(writer);
				rowOffset.ToBinaryStream(writer);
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
				// Read in the same column-then-row order as written.
				Globals.UnPack(reader, out columnOffset);
				Globals.UnPack(reader, out rowOffset);
				{
				}

				System.Diagnostics.Debug.Assert(count >= 0, "count is less than zero");
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				// The column may already be updated when the row read fails.
				Parsed = ParsedStatus.Partial;
				throw;
			}
		}

		#endregion

		#region Properties

		#region ColumnOffset
		private TS16 columnOffset;
		/// <summary>
		/// Gets or sets the ColumnOffset.
		/// This description represents the first parameter of the device method.
		/// </summary>
		/// <value>The ColumnOffset.</value>
		public TS16 ColumnOffset
		{
			get
			{
				return columnOffset;
			}
			set
			{
				this.columnOffset = value;
			}
		}

		#endregion

		#region RowOffset
		private TS16 rowOffset;
		/// <summary>
		/// Gets or sets the RowOffset.
		/// </summary>
		/// <value>The RowOffset.</value>
		public TS16 RowOffset
		{
			get
			{
				return rowOffset;
			}
			set
			{
				this.rowOffset = value;
			}
		}

		#endregion

		#region Func_Id
		public override byte Func_Id
		{
			get
			{
				return 29;
			}
		}
		#endregion

		#region Func_Name
		public override string Func_Name
		{
			get
			{
				return "SetFovOffset";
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

	#region SetFovOffset_Response
	/// <summary>
	/// Acknowledgement only; no offsets are returned.
	/// </summary>
	[Brimeto.Types.Response()]
	public class SetFovOffset_Response : DeviceResponse<SetFovOffset_Response>
	{
		public const byte Id = 29;

		#region Constructors & Destructors

		/// <summary>
		/// Initializes a new instance of the <see cref="SetFovOffset_Response"/> class.
		/// </summary>
		public SetFovOffset_Response()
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
				// Set before rethrowing so a failed read is never left marked OK.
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
				return 29;
			}
		}
		#endregion

		#region Func_Name
		public override string Func_Name
		{
			get
			{
				return "SetFovOffset";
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
