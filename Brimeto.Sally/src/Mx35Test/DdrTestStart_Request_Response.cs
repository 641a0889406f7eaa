/*
 * Defines the request and response for DdrTestStart, function 22 on interface 47. The request
 * sends a test type enum, a memory size, an iteration count and a reset flag, and the response
 * comes back with no fields. The request writes its four fields in one fixed order through the
 * shared enum helper and each field's own ToBinaryStream, and ParseBinaryStream must read them in
 * that same order.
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
	public class DdrTestStart_Request : DeviceRequest<DdrTestStart_Request>
	{
		/// <summary>
		/// The Id 22 is repeated in DdrTestStart_Response, which pairs that empty reply with this
		/// request.
		/// </summary>
		public const byte Id = 22;

		#region member variables

        private DdrTestType testType;
        private TU32 memorySize;
        private TU32 iterations;
        private TBool resetAfterTest;

		#endregion

		#region constructors

		public DdrTestStart_Request()
		{
            // These defaults are sent if the caller sets nothing: a Small test, memory size 0, one
            // iteration, and reset after the test turned on.
            testType = DdrTestType.Small;
            memorySize = new TU32(0x00000000);
            iterations = new TU32(0x00000001);
            resetAfterTest = new TBool(true);
 
		}



		public DdrTestStart_Request(DdrTestType testType, TU32 memorySize, TU32 iterations, TBool resetAfterTest)
		{
			// Every field is taken from the caller as given; no argument is range-checked here.
			this.testType = testType;
			this.memorySize = memorySize;
			this.iterations = iterations;
			this.resetAfterTest = resetAfterTest;

		}	

		#endregion

		#region members

        public DdrTestType TestType
        {
            get { return testType; }
            set { testType = value; }
        }
        public TU32 MemorySize
        {
            get { return memorySize; }
            set { memorySize = value; }
        }
        public TU32 Iterations
        {
            get { return iterations; }
            set { iterations = value; }
        }
        public TBool ResetAfterTest
        {
            get { return resetAfterTest; }
            set { resetAfterTest = value; }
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
				return DdrTestStart_Request.Id; 
			} 
		}
		public override string Func_Name
		{ 
			get 
			{
				return "DdrTestStart"; 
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
				// The wire order is testType, memorySize, iterations, resetAfterTest. The enum
				// goes through CalrivoSerializeRoot rather than its own method, so its encoding is
				// whatever that helper uses on both sides.
				CalrivoSerializeRoot.WriteEnum<DdrTestType>(this.testType, writer);
				this.memorySize.ToBinaryStream(writer);
				this.iterations.ToBinaryStream(writer);
				this.resetAfterTest.ToBinaryStream(writer);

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
				// ReadEnum is the counterpart of the WriteEnum call above, and its result is cast
				// back to DdrTestType. It must stay first because the enum is written first.
				this.testType = (DdrTestType)CalrivoSerializeRoot.ReadEnum<DdrTestType>(reader);
				Globals.UnPack(reader, out this.memorySize);
				Globals.UnPack(reader, out this.iterations);
				Globals.UnPack(reader, out this.resetAfterTest);
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				// Fields assigned before the failing read keep their new values. A request marked
				// Failed can therefore hold a mix of parsed and earlier data.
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
	public class DdrTestStart_Response : DeviceResponse<DdrTestStart_Response>
	{
		public const byte Id = 22;
    
        public DdrTestStart_Response()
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
				return DdrTestStart_Response.Id; 
			} 
		}
		public override string Func_Name
		{ 
			get 
			{
				return "DdrTestStart"; 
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
			// The response has no fields, so nothing is written.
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
				// The response has nothing to read, so it is marked complete at once.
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
    
}
