/*
 * Defines the StartTestWeimContinously command pair with function id 34. The request carries one
 * TU8 test type, and the response carries no payload. The request writes the test type with its
 * own ToBinaryStream and parses it back with Globals.UnPack. The response writes nothing and is
 * marked Complete as soon as it is parsed. Its counterpart StopTestWeimContinously uses the next
 * function id, 35.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core;
using Brimeto.Sally.Mx35Test;

namespace Brimeto.Sally.PcsTest
{
	///<summary>
	/// StartTestWeimContinously_Request
	///</summary>
	[Request]
	public class StartTestWeimContinously_Request : DeviceRequest<StartTestWeimContinously_Request>
	{
		///<summary>
		/// start the continously WEIM test
		///</summary>

		public const byte Id = (byte)34;

		private TU8 testType;

		public StartTestWeimContinously_Request() 
		{
			// Without an argument, the test type is set to the value 0.
			testType = new TU8((byte)0);
		}

		public StartTestWeimContinously_Request(TU8 testType) 
		{
			this.testType = testType;
		}

		//Properties
		public TU8 TestType
		{
			get { return testType; }
			set { testType = value; }
		}
		//Device properties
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
			get { return "StartTestWeimContinously"; }
		}
		public override byte Func_InterfaceId
		{
			get { return 15; }
		}
		public override TU16 DefaultTimeOut
		{
			get { return (TU16)0; }
		}
		//Pack/Unpack
		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				// The test type is the only value written, and ParseBinaryStream reads back
				// exactly this one field.
				testType.ToBinaryStream(writer);
			}
			catch(Exception)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				// UnPack replaces the field through its out parameter; if it throws, the catch
				// marks Failed and rethrows.
				Globals.UnPack(reader, out testType);
				Parsed = ParsedStatus.Complete;
			}
			catch(Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}

	}

	///<summary>
	/// StartTestWeimContinously_Response
	///</summary>
	[Response]
	public class StartTestWeimContinously_Response : DeviceResponse<StartTestWeimContinously_Response>
	{
		///<summary>
		/// start the continously WEIM test
		///</summary>

		public const byte Id = (byte)34;

		/// <summary>
		/// The response holds no data, so this constructor has nothing to initialize.
		/// </summary>
		public StartTestWeimContinously_Response() 
		{
		}

		//Device properties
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
			get { return "StartTestWeimContinously"; }
		}
		public override byte Func_InterfaceId
		{
			get { return 15; }
		}
		public override TU16 DefaultTimeOut
		{
			get { return (TU16)0; }
		}
		//Pack/Unpack
		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
			}
			catch(Exception)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				// No bytes are read; setting Complete is the entire parse.
				Parsed = ParsedStatus.Complete;
			}
			catch(Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}

	}
}
