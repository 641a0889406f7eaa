/*
 * Defines the request and response for DdrTestGetResult, function 23 on interface 47. The request
 * has no payload. The response carries a 32-bit raw value followed by a text string. Each class
 * reports its identity through the overridden Func_* properties and converts itself to and from a
 * BinaryWriter or BinaryReader. The response must read its fields back in the same order it writes
 * them.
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
	public class DdrTestGetResult_Request : DeviceRequest<DdrTestGetResult_Request>
	{
		/// <summary>
		/// The response uses the same Id, 23, so the two classes share one function number;
		/// changing one without the other breaks that match.
		/// </summary>
		public const byte Id = 23;
    
        public DdrTestGetResult_Request()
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
				return DdrTestGetResult_Request.Id; 
			} 
		}
		public override string Func_Name
		{ 
			get 
			{
				return "DdrTestGetResult"; 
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

		/// <summary>
		/// The request has no fields, so the try block writes no bytes of its own and the catch
		/// only rethrows.
		/// </summary>
		public override void ToBinaryStream( BinaryWriter writer )
		{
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
				// Nothing is read from the reader; the request counts as fully parsed as soon as
				// this is called.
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
	public class DdrTestGetResult_Response : DeviceResponse<DdrTestGetResult_Response>
	{
		public const byte Id = 23;

		#region member variables

        private TU32 rawValue;
        private TStringA resultText;

		#endregion

		#region constructors

		public DdrTestGetResult_Response()
		{
            // A fresh response starts at 0 with an empty string, so it has values to serialise
            // before any parse.
            rawValue = new TU32(0x00000000);
            resultText = new TStringA();
 
		}



		public DdrTestGetResult_Response(TU32 rawValue, TStringA resultText)
		{
			this.rawValue = rawValue;
			this.resultText = resultText;

		}	

		#endregion

		#region members

        public TU32 RawValue
        {
            get { return rawValue; }
            set { rawValue = value; }
        }
        public TStringA ResultText
        {
            get { return resultText; }
            set { resultText = value; }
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
				return DdrTestGetResult_Response.Id; 
			} 
		}
		public override string Func_Name
		{ 
			get 
			{
				return "DdrTestGetResult"; 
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
				// The wire layout is the raw value, then the text. ParseBinaryStream reads them
				// back in exactly this order.
				this.rawValue.ToBinaryStream(writer);
				this.resultText.ToBinaryStream(writer);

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
				// This order must match ToBinaryStream; swapping the two lines would read the
				// string's bytes as the number.
				Globals.UnPack(reader, out this.rawValue);
				Globals.UnPack(reader, out this.resultText);
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				// The failure is recorded before the bare throw, which rethrows with the original
				// stack trace, so a caller that catches it can still inspect Parsed.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion

    }
    
}
