/*
 * Defines the request and response for FlashTestInfo, function 27 on interface 47. The request is
 * empty. The response returns a flash start and end address, an erase block size, a list of
 * FlashRange entries and two block counts. Both classes give DefaultTimeOut as 12, where the other
 * request and response classes here give 0. The response's six fields are written and parsed in
 * one fixed order that both methods must keep.
 */
using System;
using System.ComponentModel;
using System.IO;

using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.Mx35Test
{
    /******************************/
    /*		Request		  */
    /******************************/
    [Request]
	public class FlashTestInfo_Request : DeviceRequest<FlashTestInfo_Request>
	{
		/// <summary>
		/// The response uses the same Id, 27, which ties the two classes to one function number.
		/// </summary>
		public const byte Id = 27;
    
        public FlashTestInfo_Request()
        {
        }





		#region properties override

        [DefaultValue(false)]
		public override bool IsInternal
		{
			get 
			{
				return false; 
			}
		}
		public override byte Func_Id 
		{ 
			get 
			{
				return FlashTestInfo_Request.Id; 
			} 
		}
		public override string Func_Name
		{ 
			get 
			{
				return "FlashTestInfo"; 
			} 
		}

		public override byte Func_InterfaceId 
		{
			get 
			{
				return 47; 
			} 
		}

        public override TU16 DefaultTimeOut
        {
            
			// This is 12 where the other functions use 0. The request and the response return the
			// same value and should be kept in step.
			get 
			{ 
				return new TU16(12); 
			} 
 
        }




		#endregion

		#region methods

		public override void ToBinaryStream( BinaryWriter writer )
		{
			// The request has no fields, so no bytes are written by this method.
			try
			{
			}
			catch (Exception)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// Nothing is read; an empty request is complete as soon as it is parsed.
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion

	}





	/******************************/
    /*		Response		  */
    /******************************/
    [Response]
	public class FlashTestInfo_Response : DeviceResponse<FlashTestInfo_Response>
	{
		public const byte Id = 27;

		#region member variables

        private TU32 flashAddressStart;
        private TU32 flashAddressEnd;
        private TU32 flashEraseBlockSize;
        /// <summary>
        /// The list is stored as a TArray but exposed by FlashRanges as FlashRange[]. That property
        /// compiles only because conversions exist between the two types.
        /// </summary>
        private TArray<FlashRange> flashRanges;
        private TU16 flashNumberOfBlocks;
        private TU16 flashNumberOfUsedBlocks;

		#endregion

		#region constructors

		public FlashTestInfo_Response()
		{
            // The addresses, block size and counts all start at 0, and the range list starts
            // empty, until a parse or the caller fills them.
            flashAddressStart = new TU32(0x00000000);
            flashAddressEnd = new TU32(0x00000000);
            flashEraseBlockSize = new TU32(0x00000000);
            flashRanges = new TArray<FlashRange>();
            flashNumberOfBlocks = new TU16(0x0000);
            flashNumberOfUsedBlocks = new TU16(0x0000);
 
		}



		public FlashTestInfo_Response(TU32 flashAddressStart, TU32 flashAddressEnd, TU32 flashEraseBlockSize, TArray<FlashRange> flashRanges, TU16 flashNumberOfBlocks, TU16 flashNumberOfUsedBlocks)
		{
			// All six fields are assigned as given, in wire order. Nothing checks that start lies
			// below end or that the used-block count stays within the block count.
			this.flashAddressStart = flashAddressStart;
			this.flashAddressEnd = flashAddressEnd;
			this.flashEraseBlockSize = flashEraseBlockSize;
			this.flashRanges = flashRanges;
			this.flashNumberOfBlocks = flashNumberOfBlocks;
			this.flashNumberOfUsedBlocks = flashNumberOfUsedBlocks;

		}	

		#endregion

		#region members

        public TU32 FlashAddressStart
        {
            get { return flashAddressStart; }
            set { flashAddressStart = value; }
        }
        public TU32 FlashAddressEnd
        {
            get { return flashAddressEnd; }
            set { flashAddressEnd = value; }
        }
        public TU32 FlashEraseBlockSize
        {
            get { return flashEraseBlockSize; }
            set { flashEraseBlockSize = value; }
        }
        public FlashRange[] FlashRanges
        {
            get { return flashRanges; }
            set { flashRanges = value; }
        }
        public TU16 FlashNumberOfBlocks
        {
            get { return flashNumberOfBlocks; }
            set { flashNumberOfBlocks = value; }
        }
        public TU16 FlashNumberOfUsedBlocks
        {
            get { return flashNumberOfUsedBlocks; }
            set { flashNumberOfUsedBlocks = value; }
        }

		#endregion

		#region properties override

        [DefaultValue(false)]
		public override bool IsInternal
		{
			get 
			{
				return false; 
			}
		}
		public override byte Func_Id 
		{ 
			get 
			{
				return FlashTestInfo_Response.Id; 
			} 
		}
		public override string Func_Name
		{ 
			get 
			{
				return "FlashTestInfo"; 
			} 
		}

		public override byte Func_InterfaceId 
		{
			get 
			{
				return 47; 
			} 
		}

        public override TU16 DefaultTimeOut
        {
            
			get 
			{ 
				return new TU16(12); 
			} 
 
        }




		#endregion

		#region methods

		public override void ToBinaryStream( BinaryWriter writer )
		{
			try
			{
				// The wire order is start, end, erase block size, ranges, block count, used-block
				// count. The variable-length range list sits in the middle, so both counts come
				// after it on the wire.
				this.flashAddressStart.ToBinaryStream(writer);
				this.flashAddressEnd.ToBinaryStream(writer);
				this.flashEraseBlockSize.ToBinaryStream(writer);
				this.flashRanges.ToBinaryStream(writer);
				this.flashNumberOfBlocks.ToBinaryStream(writer);
				this.flashNumberOfUsedBlocks.ToBinaryStream(writer);

			}
			catch (Exception)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				Globals.UnPack(reader, out this.flashAddressStart);
				Globals.UnPack(reader, out this.flashAddressEnd);
				Globals.UnPack(reader, out this.flashEraseBlockSize);
				// The ranges must be read before the two counts, exactly as written. If the
				// array's data is misread, every later field is read from the wrong position.
				Globals.UnPack(reader, out this.flashRanges);
				Globals.UnPack(reader, out this.flashNumberOfBlocks);
				Globals.UnPack(reader, out this.flashNumberOfUsedBlocks);
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				// Parsed is set to Failed before the exception is rethrown. Any fields read before
				// the error keep their new values.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion

    }
    
}
