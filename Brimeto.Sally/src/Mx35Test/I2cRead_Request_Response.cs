/*
 * Defines the request and response for I2cRead, function 26 on interface 47. The request names a
 * bus, a device address, a byte count and a restart flag. The response repeats the bus, address
 * and length and adds a signed status and the data bytes. Each class writes and reads its fields
 * in declaration order, with the bus enum going through CalrivoSerializeRoot and every other field
 * through its own ToBinaryStream and Globals.UnPack.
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
	public class I2cRead_Request : DeviceRequest<I2cRead_Request>
	{
		/// <summary>
		/// The response uses the same Id, 26, so a reply is matched to this request by function
		/// number.
		/// </summary>
		public const byte Id = 26;

		#region member variables

        private I2cBus bus;
        private TU8 addr;
        private TU8 length;
        private TBool withRestart;

		#endregion

		#region constructors

		public I2cRead_Request()
		{
            // The defaults are the on-board bus, address 0, length 0 and no restart, so an unset
            // request asks for zero bytes.
            bus = I2cBus.I2cOnBoard;
            addr = new TU8(00);
            length = new TU8(00);
            withRestart = new TBool(false);
 
		}



		public I2cRead_Request(I2cBus bus, TU8 addr, TU8 length, TBool withRestart)
		{
			// Fields are stored as given, with no check on the address or length values.
			this.bus = bus;
			this.addr = addr;
			this.length = length;
			this.withRestart = withRestart;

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
        public TBool WithRestart
        {
            get { return withRestart; }
            set { withRestart = value; }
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
				return I2cRead_Request.Id; 
			} 
		}
		public override string Func_Name
		{ 
			get 
			{
				return "I2cRead"; 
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
				// The wire order is bus, addr, length, withRestart. ParseBinaryStream must mirror
				// it.
				CalrivoSerializeRoot.WriteEnum<I2cBus>(this.bus, writer);
				this.addr.ToBinaryStream(writer);
				this.length.ToBinaryStream(writer);
				this.withRestart.ToBinaryStream(writer);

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
				// The enum is read with the helper that wrote it and cast back to I2cBus. It comes
				// first because bus is written first.
				this.bus = (I2cBus)CalrivoSerializeRoot.ReadEnum<I2cBus>(reader);
				Globals.UnPack(reader, out this.addr);
				Globals.UnPack(reader, out this.length);
				Globals.UnPack(reader, out this.withRestart);
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				// Failed is recorded before rethrowing, and fields read before the error keep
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
	public class I2cRead_Response : DeviceResponse<I2cRead_Response>
	{
		public const byte Id = 26;

		#region member variables

        /// <summary>
        /// These three fields repeat the request's bus, address and length. They are filled only
        /// from the constructor or the parsed stream, never copied from a request object.
        /// </summary>
        private I2cBus bus;
        private TU8 addr;
        private TU8 length;
        private TS32 status;
        /// <summary>
        /// Data is stored as a TArray but exposed through Data as TU8[], which relies on
        /// conversions between the two types.
        /// </summary>
        private TArray<TU8> data;

		#endregion

		#region constructors

		public I2cRead_Response()
		{
            // The defaults match the request's defaults, with status 0 and an empty data array.
            bus = I2cBus.I2cOnBoard;
            addr = new TU8(00);
            length = new TU8(00);
            status = new TS32(0);
            data = new TArray<TU8>();
 
		}



		public I2cRead_Response(I2cBus bus, TU8 addr, TU8 length, TS32 status, TArray<TU8> data)
		{
			this.bus = bus;
			this.addr = addr;
			this.length = length;
			this.status = status;
			this.data = data;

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
        public TU8[] Data
        {
            get { return data; }
            set { data = value; }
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
				return I2cRead_Response.Id; 
			} 
		}
		public override string Func_Name
		{ 
			get 
			{
				return "I2cRead"; 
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
				// The wire order is bus, addr, length, status, data. Data is the only
				// variable-length field and is written last.
				CalrivoSerializeRoot.WriteEnum<I2cBus>(this.bus, writer);
				this.addr.ToBinaryStream(writer);
				this.length.ToBinaryStream(writer);
				this.status.ToBinaryStream(writer);
				this.data.ToBinaryStream(writer);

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
				Globals.UnPack(reader, out this.status);
				// Data is read last, matching ToBinaryStream. Nothing here compares the number of
				// bytes received with the length field read above.
				Globals.UnPack(reader, out this.data);
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				// The parse is marked Failed before the exception continues up the stack
				// unchanged.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion

    }
    
}
