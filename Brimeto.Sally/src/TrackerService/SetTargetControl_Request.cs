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
	#region SetTargetControl_Request
	/// <summary>
	/// Four fields in a fixed order: threshold operation, level, sorting type, then filter count.
	/// Both enums use the shared enum helpers.
	/// </summary>
	[Brimeto.Types.Request()]
	public class SetTargetControl_Request : DeviceRequest<SetTargetControl_Request>
	{
		public const byte Id = 26;

		#region Constructors & Destructors

		/// <summary>
		/// Initializes a new instance of the <see cref="SetTargetControl_Request"/> class.
		/// </summary>
		public SetTargetControl_Request()
		{
			// Default enum values are chosen explicitly rather than left at whatever the enums'
			// zero members are.
			thresholdOperation = ThresholdType.Low;
			thresholdLevel = new TS16();
			sortingType = RankOrder.ByMaxValue;
			// A TU8 count limits the value to 0 through 255.
			quantityFilterCount = new TU8();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SetTargetControl_Request"/> class.
		/// </summary>
		/// <param name="thresholdOperation">The param description</param>
		/// <param name="thresholdLevel">The param description</param>
		/// <param name="sortingType">The param description</param>
		/// <param name="quantityFilterCount">The param description</param>
		public SetTargetControl_Request(ThresholdType thresholdOperation, TS16 thresholdLevel, RankOrder sortingType, TU8 quantityFilterCount)
		{
			this.thresholdOperation = thresholdOperation;
			this.thresholdLevel = thresholdLevel;
			this.sortingType = sortingType;
			this.quantityFilterCount = quantityFilterCount;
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
				// The order of the enum and value writes must match ParseBinaryStream exactly.
				CalrivoSerializeRoot.WriteEnum(thresholdOperation, writer);
				thresholdLevel.ToBinaryStream(writer);
				CalrivoSerializeRoot.WriteEnum(sortingType, writer);
				quantityFilterCount.ToBinaryStream(writer);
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
				// Reads in the same order as ToBinaryStream. A mismatch would shift every field
				// after it.
				thresholdOperation = (ThresholdType)CalrivoSerializeRoot.ReadEnum<ThresholdType>(reader);
				Globals.UnPack(reader, out thresholdLevel);
				sortingType = (RankOrder)CalrivoSerializeRoot.ReadEnum<RankOrder>(reader);
				// The last field. Trailing bytes beyond it are not checked against count.
				Globals.UnPack(reader, out quantityFilterCount);
				{
				}

				System.Diagnostics.Debug.Assert(count >= 0, "count is less than zero");
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Partial;
				throw;
			}
		}

		#endregion

		#region Properties

		#region ThresholdOperation
		private ThresholdType thresholdOperation;
		/// <summary>
		/// Gets or sets the ThresholdOperation.
		/// This description represents the first parameter of the device method.
		/// </summary>
		/// <value>The ThresholdOperation.</value>
		public ThresholdType ThresholdOperation
		{
			get
			{
				return thresholdOperation;
			}
			set
			{
				this.thresholdOperation = value;
			}
		}

		#endregion

		#region ThresholdLevel
		private TS16 thresholdLevel;
		/// <summary>
		/// Gets or sets the ThresholdLevel.
		/// </summary>
		/// <value>The ThresholdLevel.</value>
		public TS16 ThresholdLevel
		{
			get
			{
				return thresholdLevel;
			}
			set
			{
				this.thresholdLevel = value;
			}
		}

		#endregion

		#region SortingType
		private RankOrder sortingType;
		/// <summary>
		/// Gets or sets the SortingType.
		/// </summary>
		/// <value>The SortingType.</value>
		public RankOrder SortingType
		{
			get
			{
				return sortingType;
			}
			set
			{
				this.sortingType = value;
			}
		}

		#endregion

		#region QuantityFilterCount
		private TU8 quantityFilterCount;
		/// <summary>
		/// Gets or sets the QuantityFilterCount.
		/// </summary>
		/// <value>The QuantityFilterCount.</value>
		public TU8 QuantityFilterCount
		{
			get
			{
				return quantityFilterCount;
			}
			set
			{
				this.quantityFilterCount = value;
			}
		}

		#endregion

		#region Func_Id
		public override byte Func_Id
		{
			get
			{
				return 26;
			}
		}
		#endregion

		#region Func_Name
		public override string Func_Name
		{
			get
			{
				return "SetTargetControl";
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

	#region SetTargetControl_Response
	/// <summary>
	/// Acknowledgement only; no settings are echoed back.
	/// </summary>
	[Brimeto.Types.Response()]
	public class SetTargetControl_Response : DeviceResponse<SetTargetControl_Response>
	{
		public const byte Id = 26;

		#region Constructors & Destructors

		/// <summary>
		/// Initializes a new instance of the <see cref="SetTargetControl_Response"/> class.
		/// </summary>
		public SetTargetControl_Response()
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
				return 26;
			}
		}
		#endregion

		#region Func_Name
		public override string Func_Name
		{
			get
			{
				return "SetTargetControl";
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
