/*
 * Defines the binary message types of interface 45 of a tracker service: two composite values,
 * Centroid and FrameStatistics, and four server events for a frame header, frame blocks, exposure
 * control and a measurement. Each class keeps its data in private wrapper-typed fields, exposes
 * them through plain get/set properties, and writes them with ToBinaryStream in one fixed order.
 * ParseBinaryStream reads the fields back in that same order, so both methods must change
 * together. Parsing records its outcome in the inherited Parsed status, Complete on success and
 * Failed before rethrowing. Measure_Event carries a TArray of Centroid values after its scalar
 * fields.
 */
namespace Brimeto.Sally.TrackerService
{
	using Brimeto.Core.CommonTypes;
	using Brimeto.Types;
	using Brimeto.Types.Devices;
	using System;
	using System.ComponentModel;
	using System.IO;

	#region UDTs

	/// <summary>
	/// Centroid
	/// </summary>
	[Data]
	public class Centroid : DeviceValueType
	{
		/// <summary>
		/// Type code returned by Type_Id. The two value types in this file use the adjacent codes
		/// 0x2201 and 0x2202.
		/// </summary>
		public const UInt16 TypeId = 0x2201;

		/// <summary>
		/// The ten fields below are written and read in this declaration order. Reordering them, or
		/// adding one, changes the binary layout expected on both sides.
		/// </summary>
		private TU32 quantity;
		private TS32 xrelativeUpperLeft;
		private TS32 yrelativeUpperLeft;
		private TS32 xrelativeCenter;
		private TS32 yrelativeCenter;
		private TS32 qdistance;
		private TU32 luminance;
		private TU32 qradius;
		private TS32 xrelativeCenterCc;
		private TS32 yrelativeCenterCc;

		/// <summary>
		/// Gives every field a freshly constructed wrapper value, so properties, Equals and
		/// ToBinaryStream can be used before any parse has filled the instance.
		/// </summary>
		public Centroid( )
		{
			this.quantity = new TU32( );
			this.xrelativeUpperLeft = new TS32( );
			this.yrelativeUpperLeft = new TS32( );
			this.xrelativeCenter = new TS32( );
			this.yrelativeCenter = new TS32( );
			this.qdistance = new TS32( );
			this.luminance = new TU32( );
			this.qradius = new TU32( );
			this.xrelativeCenterCc = new TS32( );
			this.yrelativeCenterCc = new TS32( );
		}

		/// <summary>
		/// Stores each argument as given, with no validation; the argument order matches the
		/// serialized field order.
		/// </summary>
		public Centroid( TU32 quantity, TS32 xrelativeUpperLeft, TS32 yrelativeUpperLeft, TS32 xrelativeCenter, TS32 yrelativeCenter, TS32 qdistance, TU32 luminance, TU32 qradius, TS32 xrelativeCenterCc, TS32 yrelativeCenterCc )
		{
			this.quantity = quantity;
			this.xrelativeUpperLeft = xrelativeUpperLeft;
			this.yrelativeUpperLeft = yrelativeUpperLeft;
			this.xrelativeCenter = xrelativeCenter;
			this.yrelativeCenter = yrelativeCenter;
			this.qdistance = qdistance;
			this.luminance = luminance;
			this.qradius = qradius;
			this.xrelativeCenterCc = xrelativeCenterCc;
			this.yrelativeCenterCc = yrelativeCenterCc;
		}

		#region Properties

		public TU32 Quantity
		{
			set
			{
				this.quantity = value;
			}
			get
			{
				return this.quantity;
			}
		}

		public TS32 XrelativeUpperLeft
		{
			set
			{
				this.xrelativeUpperLeft = value;
			}
			get
			{
				return this.xrelativeUpperLeft;
			}
		}

		public TS32 YrelativeUpperLeft
		{
			set
			{
				this.yrelativeUpperLeft = value;
			}
			get
			{
				return this.yrelativeUpperLeft;
			}
		}

		public TS32 XrelativeCenter
		{
			set
			{
				this.xrelativeCenter = value;
			}
			get
			{
				return this.xrelativeCenter;
			}
		}

		public TS32 YrelativeCenter
		{
			set
			{
				this.yrelativeCenter = value;
			}
			get
			{
				return this.yrelativeCenter;
			}
		}

		public TS32 Qdistance
		{
			set
			{
				this.qdistance = value;
			}
			get
			{
				return this.qdistance;
			}
		}

		public TU32 Luminance
		{
			set
			{
				this.luminance = value;
			}
			get
			{
				return this.luminance;
			}
		}

		public TU32 Qradius
		{
			set
			{
				this.qradius = value;
			}
			get
			{
				return this.qradius;
			}
		}

		public TS32 XrelativeCenterCc
		{
			set
			{
				this.xrelativeCenterCc = value;
			}
			get
			{
				return this.xrelativeCenterCc;
			}
		}

		public TS32 YrelativeCenterCc
		{
			set
			{
				this.yrelativeCenterCc = value;
			}
			get
			{
				return this.yrelativeCenterCc;
			}
		}

		#endregion

		/// <summary>
		/// Exposes the class constant through the base-class override, so code holding only a
		/// DeviceValueType still gets 0x2201.
		/// </summary>
		public override UInt16 Type_Id { get { return TypeId; } }

		#region equality operators
		/// <summary>
		/// A constant hash means any two instances hash alike. It therefore stays consistent with
		/// the field-wise Equals below, even after setters change fields.
		/// </summary>
		public override int GetHashCode( ) { return 0; }

		/// <summary>
		/// Two Centroids are equal only when all ten wrapped fields compare equal through their own
		/// Equals. The checks stop at the first mismatch.
		/// </summary>
		public override bool Equals( Object obj )
		{
			if ( null == obj )
				return false;

			// The exact runtime type is required, so an instance of a derived class is not
			// compared field by field and falls to the base comparison instead.
			if ( obj.GetType( ) == typeof( Centroid ) )
			{
				Centroid t = ( Centroid ) obj;
				if ( false == this.quantity.Equals( t.quantity ) )
					return false;
				if ( false == this.xrelativeUpperLeft.Equals( t.xrelativeUpperLeft ) )
					return false;
				if ( false == this.yrelativeUpperLeft.Equals( t.yrelativeUpperLeft ) )
					return false;
				if ( false == this.xrelativeCenter.Equals( t.xrelativeCenter ) )
					return false;
				if ( false == this.yrelativeCenter.Equals( t.yrelativeCenter ) )
					return false;
				if ( false == this.qdistance.Equals( t.qdistance ) )
					return false;
				if ( false == this.luminance.Equals( t.luminance ) )
					return false;
				if ( false == this.qradius.Equals( t.qradius ) )
					return false;
				if ( false == this.xrelativeCenterCc.Equals( t.xrelativeCenterCc ) )
					return false;
				if ( false == this.yrelativeCenterCc.Equals( t.yrelativeCenterCc ) )
					return false;
				return true;
			}
			// Reached for any non-Centroid argument, including derived types; the result is
			// whatever DeviceValueType or object equality decides.
			return base.Equals( obj );
		}

		/// <summary>
		/// Casting to object avoids recursing into this operator. Two nulls compare equal, a null
		/// left side against a non-null right side is unequal, and otherwise Equals decides, which
		/// returns false for a null right side.
		/// </summary>
		public static bool operator ==( Centroid a, Centroid b )
		{
			if ( ( object ) a == null && ( object ) b == null )
				return true;
			if ( ( object ) a == null )
				return false;

			return a.Equals( b );
		}

		public static bool operator !=( Centroid a, Centroid b )
		{
			return !( a == b );
		}
		#endregion

		/// <summary>
		/// Each wrapper writes itself in declaration order. The catch rethrows unchanged, so a
		/// writer failure propagates, and Parsed is not touched on the write path.
		/// </summary>
		public override void ToBinaryStream( BinaryWriter writer )
		{
			try
			{
				this.quantity.ToBinaryStream( writer );
				this.xrelativeUpperLeft.ToBinaryStream( writer );
				this.yrelativeUpperLeft.ToBinaryStream( writer );
				this.xrelativeCenter.ToBinaryStream( writer );
				this.yrelativeCenter.ToBinaryStream( writer );
				this.qdistance.ToBinaryStream( writer );
				this.luminance.ToBinaryStream( writer );
				this.qradius.ToBinaryStream( writer );
				this.xrelativeCenterCc.ToBinaryStream( writer );
				this.yrelativeCenterCc.ToBinaryStream( writer );
			}
			catch ( Exception )
			{
				throw;
			}
		}

		/// <summary>
		/// Fields are overwritten one by one as they are read. If the fifth read fails, the first
		/// four already hold the new values, while later fields keep their old ones.
		/// </summary>
		public override void ParseBinaryStream( BinaryReader reader, int count )
		{
			try
			{
				Globals.UnPack<TU32>( reader, out this.quantity );
				Globals.UnPack<TS32>( reader, out this.xrelativeUpperLeft );
				Globals.UnPack<TS32>( reader, out this.yrelativeUpperLeft );
				Globals.UnPack<TS32>( reader, out this.xrelativeCenter );
				Globals.UnPack<TS32>( reader, out this.yrelativeCenter );
				Globals.UnPack<TS32>( reader, out this.qdistance );
				Globals.UnPack<TU32>( reader, out this.luminance );
				Globals.UnPack<TU32>( reader, out this.qradius );
				Globals.UnPack<TS32>( reader, out this.xrelativeCenterCc );
				Globals.UnPack<TS32>( reader, out this.yrelativeCenterCc );
				// Set only after the last field is read, so Complete implies all ten values came
				// from the stream.
				this.Parsed = ParsedStatus.Complete;
			}
			catch ( Exception )
			{
				// Marks the instance as failed before the exception escapes, so callers that catch
				// it can still see that the object is partially filled.
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}

	}

	/// <summary>
	/// FrameStatistics
	/// </summary>
	[Data]
	public class FrameStatistics : DeviceValueType
	{
		/// <summary>
		/// Type code returned by Type_Id for this value type.
		/// </summary>
		public const UInt16 TypeId = 0x2202;

		/// <summary>
		/// Four single-byte wrapped values, serialized in this declaration order.
		/// </summary>
		private TU8 minLuminance;
		private TU8 maxLuminance;
		private TU8 averageLuminance;
		private TU8 calculatedThreshold;

		/// <summary>
		/// Starts every field as a new TU8, so the object is usable before parsing.
		/// </summary>
		public FrameStatistics( )
		{
			this.minLuminance = new TU8( );
			this.maxLuminance = new TU8( );
			this.averageLuminance = new TU8( );
			this.calculatedThreshold = new TU8( );
		}

		public FrameStatistics( TU8 minLuminance, TU8 maxLuminance, TU8 averageLuminance, TU8 calculatedThreshold )
		{
			this.minLuminance = minLuminance;
			this.maxLuminance = maxLuminance;
			this.averageLuminance = averageLuminance;
			this.calculatedThreshold = calculatedThreshold;
		}

		#region Properties

		public TU8 MinLuminance
		{
			set
			{
				this.minLuminance = value;
			}
			get
			{
				return this.minLuminance;
			}
		}

		public TU8 MaxLuminance
		{
			set
			{
				this.maxLuminance = value;
			}
			get
			{
				return this.maxLuminance;
			}
		}

		public TU8 AverageLuminance
		{
			set
			{
				this.averageLuminance = value;
			}
			get
			{
				return this.averageLuminance;
			}
		}

		public TU8 CalculatedThreshold
		{
			set
			{
				this.calculatedThreshold = value;
			}
			get
			{
				return this.calculatedThreshold;
			}
		}

		#endregion

		public override UInt16 Type_Id { get { return TypeId; } }

		#region equality operators
		/// <summary>
		/// Constant hash, consistent with the field-wise Equals as in Centroid.
		/// </summary>
		public override int GetHashCode( ) { return 0; }

		/// <summary>
		/// Equal only when the runtime type is exactly FrameStatistics and all four fields match;
		/// any other type is handed to the base comparison.
		/// </summary>
		public override bool Equals( Object obj )
		{
			if ( null == obj )
				return false;

			if ( obj.GetType( ) == typeof( FrameStatistics ) )
			{
				FrameStatistics t = ( FrameStatistics ) obj;
				if ( false == this.minLuminance.Equals( t.minLuminance ) )
					return false;
				if ( false == this.maxLuminance.Equals( t.maxLuminance ) )
					return false;
				if ( false == this.averageLuminance.Equals( t.averageLuminance ) )
					return false;
				if ( false == this.calculatedThreshold.Equals( t.calculatedThreshold ) )
					return false;
				return true;
			}
			return base.Equals( obj );
		}

		/// <summary>
		/// Null handling matches Centroid: two nulls are equal, and a null on one side only is
		/// unequal.
		/// </summary>
		public static bool operator ==( FrameStatistics a, FrameStatistics b )
		{
			if ( ( object ) a == null && ( object ) b == null )
				return true;
			if ( ( object ) a == null )
				return false;

			return a.Equals( b );
		}

		public static bool operator !=( FrameStatistics a, FrameStatistics b )
		{
			return !( a == b );
		}
		#endregion

		/// <summary>
		/// Writes min, max, average and threshold in that order, matching ParseBinaryStream.
		/// </summary>
		public override void ToBinaryStream( BinaryWriter writer )
		{
			try
			{
				this.minLuminance.ToBinaryStream( writer );
				this.maxLuminance.ToBinaryStream( writer );
				this.averageLuminance.ToBinaryStream( writer );
				this.calculatedThreshold.ToBinaryStream( writer );
			}
			catch ( Exception )
			{
				throw;
			}
		}

		/// <summary>
		/// Reads the four fields in write order. On any failure it sets Failed and rethrows,
		/// leaving earlier fields already replaced.
		/// </summary>
		public override void ParseBinaryStream( BinaryReader reader, int count )
		{
			try
			{
				Globals.UnPack<TU8>( reader, out this.minLuminance );
				Globals.UnPack<TU8>( reader, out this.maxLuminance );
				Globals.UnPack<TU8>( reader, out this.averageLuminance );
				Globals.UnPack<TU8>( reader, out this.calculatedThreshold );
				this.Parsed = ParsedStatus.Complete;
			}
			catch ( Exception )
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}

	}
	#endregion

	#region Events

	/// <summary>
	/// EventFrameHeader
	/// </summary>
	[DeviceEvent]
	public class EventFrameHeader_Event : DeviceEventFromServer<EventFrameHeader_Event>
	{
		/// <summary>
		/// Function identifier returned by Func_Id. The four events here use 1 to 4 and share
		/// interface 45.
		/// </summary>
		public const byte Id = 0x01;	// 1

		/// <summary>
		/// Serialized as frame time, width, height, then the frame-type enum.
		/// </summary>
		private TSyncTime frameTime;
		private TU16 width;
		private TU16 height;
		private ResponseFrameType frameType;

		public EventFrameHeader_Event( )
		{
			this.frameTime = new TSyncTime( );
			this.width = new TU16( );
			this.height = new TU16( );
			// The frame type defaults to ResponseFrameType.Off until a parse or setter replaces
			// it.
			this.frameType = ResponseFrameType.Off;
		}

		public EventFrameHeader_Event( TSyncTime frameTime, TU16 width, TU16 height, ResponseFrameType frameType )
		{
			this.frameTime = frameTime;
			this.width = width;
			this.height = height;
			this.frameType = frameType;
		}

		#region Properties

		public TSyncTime FrameTime
		{
			set
			{
				this.frameTime = value;
			}
			get
			{
				return this.frameTime;
			}
		}

		public TU16 Width
		{
			set
			{
				this.width = value;
			}
			get
			{
				return this.width;
			}
		}

		public TU16 Height
		{
			set
			{
				this.height = value;
			}
			get
			{
				return this.height;
			}
		}

		public ResponseFrameType FrameType
		{
			set
			{
				this.frameType = value;
			}
			get
			{
				return this.frameType;
			}
		}

		#endregion

		/// <summary>
		/// Identity used for this event: Func_Id 1, name "EventFrameHeader" and interface 45. It is
		/// never internal.
		/// </summary>
		public override byte Func_Id { get { return Id; } }
		[DefaultValue( false )]
		public override bool IsInternal { get { return false; } }
		public override String Func_Name { get { return "EventFrameHeader"; } }
		public override byte Func_InterfaceId { get { return 45; } }

		public override void ToBinaryStream( BinaryWriter writer )
		{
			try
			{
				this.frameTime.ToBinaryStream( writer );
				this.width.ToBinaryStream( writer );
				this.height.ToBinaryStream( writer );
				// The enum is not a wrapper type, so it goes through
				// CalrivoSerializeRoot.WriteEnum instead of a ToBinaryStream call of its own.
				CalrivoSerializeRoot.WriteEnum<ResponseFrameType>( this.frameType, writer );
			}
			catch ( Exception )
			{
				throw;
			}
		}

		public override void ParseBinaryStream( BinaryReader reader, int count )
		{
			try
			{
				// The read order must mirror ToBinaryStream: time, width, height, then enum.
				Globals.UnPack<TSyncTime>( reader, out this.frameTime );
				Globals.UnPack<TU16>( reader, out this.width );
				Globals.UnPack<TU16>( reader, out this.height );
				// ReadEnum's result is cast back to ResponseFrameType; it is read last because it
				// was written last.
				this.frameType = ( ResponseFrameType ) CalrivoSerializeRoot.ReadEnum<ResponseFrameType>( reader );
				this.Parsed = ParsedStatus.Complete;
			}
			catch ( Exception )
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}

	}

	/// <summary>
	/// EventFrameBlocks
	/// </summary>
	[DeviceEvent]
	public class EventFrameBlocks_Event : DeviceEventFromServer<EventFrameBlocks_Event>
	{
		/// <summary>
		/// Function identifier 2 of interface 45.
		/// </summary>
		public const byte Id = 0x02;	// 2

		/// <summary>
		/// Serialized as block count, last-block flag, then the frame data blob, in that order.
		/// </summary>
		private TU16 blockCount;
		private TBool lastBlock;
		private TBlob frameData;

		public EventFrameBlocks_Event( )
		{
			this.blockCount = new TU16( );
			this.lastBlock = new TBool( );
			this.frameData = new TBlob( );
		}

		public EventFrameBlocks_Event( TU16 blockCount, TBool lastBlock, TBlob frameData )
		{
			this.blockCount = blockCount;
			this.lastBlock = lastBlock;
			this.frameData = frameData;
		}

		#region Properties

		public TU16 BlockCount
		{
			set
			{
				this.blockCount = value;
			}
			get
			{
				return this.blockCount;
			}
		}

		public TBool LastBlock
		{
			set
			{
				this.lastBlock = value;
			}
			get
			{
				return this.lastBlock;
			}
		}

		public TBlob FrameData
		{
			set
			{
				this.frameData = value;
			}
			get
			{
				return this.frameData;
			}
		}

		#endregion

		/// <summary>
		/// Identity for this event: Func_Id 2, name "EventFrameBlocks", interface 45, not internal.
		/// </summary>
		public override byte Func_Id { get { return Id; } }
		[DefaultValue( false )]
		public override bool IsInternal { get { return false; } }
		public override String Func_Name { get { return "EventFrameBlocks"; } }
		public override byte Func_InterfaceId { get { return 45; } }

		public override void ToBinaryStream( BinaryWriter writer )
		{
			try
			{
				// The blob goes last. How its length is encoded is left to TBlob.
				this.blockCount.ToBinaryStream( writer );
				this.lastBlock.ToBinaryStream( writer );
				this.frameData.ToBinaryStream( writer );
			}
			catch ( Exception )
			{
				throw;
			}
		}

		public override void ParseBinaryStream( BinaryReader reader, int count )
		{
			try
			{
				// Reads in write order; the blob is unpacked last, after the count and the flag.
				Globals.UnPack<TU16>( reader, out this.blockCount );
				Globals.UnPack<TBool>( reader, out this.lastBlock );
				Globals.UnPack<TBlob>( reader, out this.frameData );
				this.Parsed = ParsedStatus.Complete;
			}
			catch ( Exception )
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}

	}

	/// <summary>
	/// ExposureControl
	/// </summary>
	[DeviceEvent]
	public class ExposureControl_Event : DeviceEventFromServer<ExposureControl_Event>
	{
		/// <summary>
		/// Function identifier 3 of interface 45.
		/// </summary>
		public const byte Id = 0x03;	// 3

		/// <summary>
		/// The frame-size enum comes first on the wire, followed by eight TU8 values in declaration
		/// order.
		/// </summary>
		private FrameSize frameSize;
		private TU8 shutter;
		private TU8 gain;
		private TU8 threshold;
		private TU8 maxPixelLuminence;
		private TU8 minPixelLuminence;
		private TU8 meanImageLuminence;
		private TU8 upperLuminence;
		private TU8 lowerLuminence;

		public ExposureControl_Event( )
		{
			// The frame size defaults to FrameSize.Small; the eight byte fields start as new TU8
			// values.
			this.frameSize = FrameSize.Small;
			this.shutter = new TU8( );
			this.gain = new TU8( );
			this.threshold = new TU8( );
			this.maxPixelLuminence = new TU8( );
			this.minPixelLuminence = new TU8( );
			this.meanImageLuminence = new TU8( );
			this.upperLuminence = new TU8( );
			this.lowerLuminence = new TU8( );
		}

		public ExposureControl_Event( FrameSize frameSize, TU8 shutter, TU8 gain, TU8 threshold, TU8 maxPixelLuminence, TU8 minPixelLuminence, TU8 meanImageLuminence, TU8 upperLuminence, TU8 lowerLuminence )
		{
			this.frameSize = frameSize;
			this.shutter = shutter;
			this.gain = gain;
			this.threshold = threshold;
			this.maxPixelLuminence = maxPixelLuminence;
			this.minPixelLuminence = minPixelLuminence;
			this.meanImageLuminence = meanImageLuminence;
			this.upperLuminence = upperLuminence;
			this.lowerLuminence = lowerLuminence;
		}

		#region Properties

		public FrameSize FrameSize
		{
			set
			{
				this.frameSize = value;
			}
			get
			{
				return this.frameSize;
			}
		}

		public TU8 Shutter
		{
			set
			{
				this.shutter = value;
			}
			get
			{
				return this.shutter;
			}
		}

		public TU8 Gain
		{
			set
			{
				this.gain = value;
			}
			get
			{
				return this.gain;
			}
		}

		public TU8 Threshold
		{
			set
			{
				this.threshold = value;
			}
			get
			{
				return this.threshold;
			}
		}

		public TU8 MaxPixelLuminence
		{
			set
			{
				this.maxPixelLuminence = value;
			}
			get
			{
				return this.maxPixelLuminence;
			}
		}

		public TU8 MinPixelLuminence
		{
			set
			{
				this.minPixelLuminence = value;
			}
			get
			{
				return this.minPixelLuminence;
			}
		}

		public TU8 MeanImageLuminence
		{
			set
			{
				this.meanImageLuminence = value;
			}
			get
			{
				return this.meanImageLuminence;
			}
		}

		public TU8 UpperLuminence
		{
			set
			{
				this.upperLuminence = value;
			}
			get
			{
				return this.upperLuminence;
			}
		}

		public TU8 LowerLuminence
		{
			set
			{
				this.lowerLuminence = value;
			}
			get
			{
				return this.lowerLuminence;
			}
		}

		#endregion

		/// <summary>
		/// Identity for this event: Func_Id 3, name "ExposureControl", interface 45, not internal.
		/// </summary>
		public override byte Func_Id { get { return Id; } }
		[DefaultValue( false )]
		public override bool IsInternal { get { return false; } }
		public override String Func_Name { get { return "ExposureControl"; } }
		public override byte Func_InterfaceId { get { return 45; } }

		public override void ToBinaryStream( BinaryWriter writer )
		{
			try
			{
				// The enum is written through CalrivoSerializeRoot before the byte fields, so a
				// reader must decode it first.
				CalrivoSerializeRoot.WriteEnum<FrameSize>( this.frameSize, writer );
				this.shutter.ToBinaryStream( writer );
				this.gain.ToBinaryStream( writer );
				this.threshold.ToBinaryStream( writer );
				this.maxPixelLuminence.ToBinaryStream( writer );
				this.minPixelLuminence.ToBinaryStream( writer );
				this.meanImageLuminence.ToBinaryStream( writer );
				this.upperLuminence.ToBinaryStream( writer );
				this.lowerLuminence.ToBinaryStream( writer );
			}
			catch ( Exception )
			{
				throw;
			}
		}

		public override void ParseBinaryStream( BinaryReader reader, int count )
		{
			try
			{
				// The enum is read first, matching the write order, then shutter, gain, threshold
				// and the five luminance bytes follow.
				this.frameSize = ( FrameSize ) CalrivoSerializeRoot.ReadEnum<FrameSize>( reader );
				Globals.UnPack<TU8>( reader, out this.shutter );
				Globals.UnPack<TU8>( reader, out this.gain );
				Globals.UnPack<TU8>( reader, out this.threshold );
				Globals.UnPack<TU8>( reader, out this.maxPixelLuminence );
				Globals.UnPack<TU8>( reader, out this.minPixelLuminence );
				Globals.UnPack<TU8>( reader, out this.meanImageLuminence );
				Globals.UnPack<TU8>( reader, out this.upperLuminence );
				Globals.UnPack<TU8>( reader, out this.lowerLuminence );
				this.Parsed = ParsedStatus.Complete;
			}
			catch ( Exception )
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}

	}

	/// <summary>
	/// Measure
	/// </summary>
	[DeviceEvent]
	public class Measure_Event : DeviceEventFromServer<Measure_Event>
	{
		/// <summary>
		/// Function identifier 4 of interface 45.
		/// </summary>
		public const byte Id = 0x04;	// 4

		/// <summary>
		/// Layout is time stamp, frame-size enum, shutter, gain, threshold, then the centroid array
		/// last.
		/// </summary>
		private TSyncTime timeStamp;
		private FrameSize frameSize;
		private TU8 shutter;
		private TU8 gain;
		private TU8 threshold;
		/// <summary>
		/// Kept as a TArray so it can serialize itself; the public property presents it as a plain
		/// Centroid array.
		/// </summary>
		private TArray<Centroid> centroids;

		public Measure_Event( )
		{
			this.timeStamp = new TSyncTime( );
			this.frameSize = FrameSize.Small;
			this.shutter = new TU8( );
			this.gain = new TU8( );
			this.threshold = new TU8( );
			// Starts with an empty TArray, so ToBinaryStream has an array to write even if no
			// centroids were set.
			this.centroids = new TArray<Centroid>( );
		}

		public Measure_Event( TSyncTime timeStamp, FrameSize frameSize, TU8 shutter, TU8 gain, TU8 threshold, TArray<Centroid> centroids )
		{
			this.timeStamp = timeStamp;
			this.frameSize = frameSize;
			this.shutter = shutter;
			this.gain = gain;
			this.threshold = threshold;
			this.centroids = centroids;
		}

		#region Properties

		public TSyncTime TimeStamp
		{
			set
			{
				this.timeStamp = value;
			}
			get
			{
				return this.timeStamp;
			}
		}

		public FrameSize FrameSize
		{
			set
			{
				this.frameSize = value;
			}
			get
			{
				return this.frameSize;
			}
		}

		public TU8 Shutter
		{
			set
			{
				this.shutter = value;
			}
			get
			{
				return this.shutter;
			}
		}

		public TU8 Gain
		{
			set
			{
				this.gain = value;
			}
			get
			{
				return this.gain;
			}
		}

		public TU8 Threshold
		{
			set
			{
				this.threshold = value;
			}
			get
			{
				return this.threshold;
			}
		}

		/// <summary>
		/// Both accessors use TArray's explicit conversions, so assigning a Centroid[] replaces the
		/// whole field rather than editing it in place.
		/// </summary>
		public Centroid[] Centroids
		{
			set
			{
				this.centroids = ( TArray<Centroid> ) value;
			}
			get
			{
				return ( Centroid[] ) this.centroids;
			}
		}

		#endregion

		/// <summary>
		/// Identity for this event: Func_Id 4, name "Measure", interface 45, not internal.
		/// </summary>
		public override byte Func_Id { get { return Id; } }
		[DefaultValue( false )]
		public override bool IsInternal { get { return false; } }
		public override String Func_Name { get { return "Measure"; } }
		public override byte Func_InterfaceId { get { return 45; } }

		public override void ToBinaryStream( BinaryWriter writer )
		{
			try
			{
				// The time stamp leads, and the array comes after the five scalar fields. Its own
				// encoding, including the element count, is handled by TArray.
				this.timeStamp.ToBinaryStream( writer );
				CalrivoSerializeRoot.WriteEnum<FrameSize>( this.frameSize, writer );
				this.shutter.ToBinaryStream( writer );
				this.gain.ToBinaryStream( writer );
				this.threshold.ToBinaryStream( writer );
				this.centroids.ToBinaryStream( writer );
			}
			catch ( Exception )
			{
				throw;
			}
		}

		/// <summary>
		/// Mirrors ToBinaryStream field for field. A failure inside the centroid array leaves the
		/// five earlier fields already updated, and Parsed is set to Failed.
		/// </summary>
		public override void ParseBinaryStream( BinaryReader reader, int count )
		{
			try
			{
				Globals.UnPack<TSyncTime>( reader, out this.timeStamp );
				this.frameSize = ( FrameSize ) CalrivoSerializeRoot.ReadEnum<FrameSize>( reader );
				Globals.UnPack<TU8>( reader, out this.shutter );
				Globals.UnPack<TU8>( reader, out this.gain );
				Globals.UnPack<TU8>( reader, out this.threshold );
				// Unpacked last, as a whole TArray of Centroid, through the same generic UnPack
				// used for the scalar wrappers.
				Globals.UnPack<TArray<Centroid>>( reader, out this.centroids );
				this.Parsed = ParsedStatus.Complete;
			}
			catch ( Exception )
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}

	}
	#endregion

}
