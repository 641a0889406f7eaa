/*
 * Defines the request and response for I2cWrite, function 25 on interface 47. The request carries
 * a bus, a device address, the bytes to write and a no-stop flag. The response reports the bus,
 * address, a length and a signed status but returns no data. Both classes write their fields in
 * declaration order, with the enum first through CalrivoSerializeRoot, and parse them back in the
 * same order.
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
	public class I2cWrite_Request : DeviceRequest<I2cWrite_Request>
	{
		/// <summary>
		/// The response uses the same Id, 25, so the two classes answer to one function number.
		/// </summary>
		public const byte Id = 25;

		#region member variables

        private I2cBus bus;
        private TU8 addr;
        /// <summary>
        /// The data is stored as a TArray but exposed as TU8[] through Data, which relies on
        /// conversions between the two types. Unlike I2cRead_Request there is no separate length
        /// field, so the amount to write comes from this array alone.
        /// </summary>
        private TArray<TU8>  data;
        private TBool noStop;

		#endregion

		#region constructors

		public I2cWrite_Request()
		{
            // The defaults are the on-board bus, address 0, an empty data array and noStop false.
            // Sent unchanged, this request writes zero bytes.
            bus = I2cBus.I2cOnBoard;
            addr = new TU8(00);
            data = new TArray<TU8>();
            noStop = new TBool(false);
 
		}



		public I2cWrite_Request(I2cBus bus, TU8 addr, TArray<TU8>  data, TBool noStop)
		{
			// The caller's values are stored as given; nothing checks the address or the size of
			// the data.
			this.bus = bus;
			this.addr = addr;
			this.data = data;
			this.noStop = noStop;

		}	

		#endregion

		#region members

        public I2cBus Bus
        {
            get { return bus; }
            set { bus = value; }
        }
        public TU8 Addr
        {
            get { return addr; }
            set { addr = value; }
        }
        public TU8[]  Data
        {
            get { return data; }
            set { data = value; }
        }
        public TBool NoStop
        {
            get { return noStop; }
            set { noStop = value; }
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
				return I2cWrite_Request.Id; 
			} 
		}
		public override string Func_Name
		{ 
			get 
			{
				return "I2cWrite"; 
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
				return new TU16(0); 
			} 
 
        }




		#endregion

		#region methods

		public override void ToBinaryStream( BinaryWriter writer )
		{
			try
			{
				// The wire order is bus, addr, data, noStop. The flag follows the variable-length
				// data, so it can only be found after the whole array.
				CalrivoSerializeRoot.WriteEnum<I2cBus>(this.bus, writer);
				this.addr.ToBinaryStream(writer);
				this.data.ToBinaryStream(writer);
				this.noStop.ToBinaryStream(writer);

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
				this.bus = (I2cBus)CalrivoSerializeRoot.ReadEnum<I2cBus>(reader);
				Globals.UnPack(reader, out this.addr);
				// This must stay between addr and noStop as in ToBinaryStream. Misreading the
				// array would shift where noStop is read from.
				Globals.UnPack(reader, out this.data);
				Globals.UnPack(reader, out this.noStop);
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				// Parsed becomes Failed before rethrowing, and fields read before the error keep
				// their new values.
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
	public class I2cWrite_Response : DeviceResponse<I2cWrite_Response>
	{
		public const byte Id = 25;

		#region member variables

        private I2cBus bus;
        private TU8 addr;
        /// <summary>
        /// Length and status take the place of the request's data and noStop. They come only from
        /// the constructor or the parsed stream and are not computed from any request.
        /// </summary>
        private TU8 length;
        private TS32 status;

		#endregion

		#region constructors

		public I2cWrite_Response()
		{
            // The defaults match the request's bus and address defaults, with length 0 and status
            // 0.
            bus = I2cBus.I2cOnBoard;
            addr = new TU8(00);
            length = new TU8(00);
            status = new TS32(0);
 
		}



		public I2cWrite_Response(I2cBus bus, TU8 addr, TU8 length, TS32 status)
		{
			// Values are stored as given, so a response built by hand carries whatever length and
			// status the caller passes in.
			this.bus = bus;
			this.addr = addr;
			this.length = length;
			this.status = status;

		}	

		#endregion

		#region members

        public I2cBus Bus
        {
            get { return bus; }
            set { bus = value; }
        }
        public TU8 Addr
        {
            get { return addr; }
            set { addr = value; }
        }
        public TU8 Length
        {
            get { return length; }
            set { length = value; }
        }
        public TS32 Status
        {
            get { return status; }
            set { status = value; }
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
				return I2cWrite_Response.Id; 
			} 
		}
		public override string Func_Name
		{ 
			get 
			{
				return "I2cWrite"; 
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
				return new TU16(0); 
			} 
 
        }




		#endregion

		#region methods

		public override void ToBinaryStream( BinaryWriter writer )
		{
			try
			{
				// The wire order is bus, addr, length, status, all fixed-size, and
				// ParseBinaryStream reads them in this same order.
				CalrivoSerializeRoot.WriteEnum<I2cBus>(this.bus, writer);
				this.addr.ToBinaryStream(writer);
				this.length.ToBinaryStream(writer);
				this.status.ToBinaryStream(writer);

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
				this.bus = (I2cBus)CalrivoSerializeRoot.ReadEnum<I2cBus>(reader);
				Globals.UnPack(reader, out this.addr);
				Globals.UnPack(reader, out this.length);
				// Status is read last, matching the write order above.
				Globals.UnPack(reader, out this.status);
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				// The response is marked Failed before the bare throw passes the original
				// exception on.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion

    }
    
}
