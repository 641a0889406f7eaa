/*
 * Defines the request and response for I2cScan, function 24 on interface 47. The request carries
 * only a bus enum. The response returns an array of 8-bit device addresses. Each class has a
 * single field, so serialising or parsing is one write or one read.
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
	public class I2cScan_Request : DeviceRequest<I2cScan_Request>
	{
		/// <summary>
		/// The response uses the same Id, 24, which pairs the address list with this request.
		/// </summary>
		public const byte Id = 24;

		#region member variables

        private I2cBus bus;

		#endregion

		#region constructors

		public I2cScan_Request()
		{
            // The default is the on-board bus, so a request left unset scans that bus.
            bus = I2cBus.I2cOnBoard;
 
		}



		public I2cScan_Request(I2cBus bus)
		{
			this.bus = bus;

		}	

		#endregion

		#region members

        public I2cBus Bus
        {
            get { return bus; }
            set { bus = value; }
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
				return I2cScan_Request.Id; 
			} 
		}
		public override string Func_Name
		{ 
			get 
			{
				return "I2cScan"; 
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
				// The bus is the request's whole payload and goes through the shared enum helper
				// that ParseBinaryStream mirrors.
				CalrivoSerializeRoot.WriteEnum<I2cBus>(this.bus, writer);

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
				// ReadEnum's result is cast back to I2cBus. A failure here leaves bus unchanged,
				// because the assignment never happens.
				this.bus = (I2cBus)CalrivoSerializeRoot.ReadEnum<I2cBus>(reader);
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				// Failed is recorded before rethrowing, so a caller can see that the request was
				// not parsed.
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
	public class I2cScan_Response : DeviceResponse<I2cScan_Response>
	{
		public const byte Id = 24;

		#region member variables

        /// <summary>
        /// The array starts empty in the default constructor and is exposed as TU8[] through
        /// DeviceAddressArray, which relies on conversions between the two types.
        /// </summary>
        private TArray<TU8> deviceAddressArray;

		#endregion

		#region constructors

		public I2cScan_Response()
		{
            deviceAddressArray = new TArray<TU8>();
 
		}



		public I2cScan_Response(TArray<TU8> deviceAddressArray)
		{
			this.deviceAddressArray = deviceAddressArray;

		}	

		#endregion

		#region members

        public TU8[] DeviceAddressArray
        {
            get { return deviceAddressArray; }
            set { deviceAddressArray = value; }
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
				return I2cScan_Response.Id; 
			} 
		}
		public override string Func_Name
		{ 
			get 
			{
				return "I2cScan"; 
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
				this.deviceAddressArray.ToBinaryStream(writer);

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
				// UnPack fills the field through its out parameter, replacing the array built in
				// the constructor with whatever it assigns.
				Globals.UnPack(reader, out this.deviceAddressArray);
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				// The failure is recorded before the original exception is rethrown.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion

    }
    
}
