/*
 * Defines the TestWeim command pair with function id 31. The request carries a TU8 test pattern,
 * and the response returns a TArray<TU16> of data words. Each message writes its single field
 * through that field's own ToBinaryStream and reads it back with Globals.UnPack, so how the
 * array's length is handled on the wire is decided by TArray and Globals, not by this file. The
 * response exposes the array to callers as a plain TU16[] through conversions in both directions.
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
	/// TestWeim_Request
	///</summary>
	[Request]
	public class TestWeim_Request : DeviceRequest<TestWeim_Request>
	{
		///<summary>
		/// test the WEIM
		///</summary>

		public const byte Id = (byte)31;

		private TU8 testPattern;

		public TestWeim_Request() 
		{
			// A default TU8 is used as the pattern when none is given.
			testPattern = new TU8();
		}

		public TestWeim_Request(TU8 testPattern) 
		{
			this.testPattern = testPattern;
		}

		//Properties
		public TU8 TestPattern
		{
			get { return testPattern; }
			set { testPattern = value; }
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
			get { return "TestWeim"; }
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
				testPattern.ToBinaryStream(writer);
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
				Globals.UnPack(reader, out testPattern);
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
	/// TestWeim_Response
	///</summary>
	[Response]
	public class TestWeim_Response : DeviceResponse<TestWeim_Response>
	{
		///<summary>
		/// test the WEIM
		///</summary>

		public const byte Id = (byte)31;

		/// <summary>
		/// Held as TArray&lt;TU16&gt; for serialization; the Data property converts it to and from
		/// TU16[] for callers.
		/// </summary>
		private TArray<TU16> data;

		public TestWeim_Response() 
		{
			// A default TArray keeps the field non-null, so a response can be written before any
			// data is assigned.
			data = new TArray<TU16>();
		}

		public TestWeim_Response(TArray<TU16> data) 
		{
			this.data = data;
		}

		//Properties
		public TU16[] Data
		{
			// Each get converts the stored TArray to TU16[], and each set converts the given array
			// back to a TArray; both conversions are defined by TArray.
			get { return (TU16[])data; }
			set { data = (TArray<TU16>)value; }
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
			get { return "TestWeim"; }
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
				data.ToBinaryStream(writer);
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
				// UnPack assigns a new array through its out parameter, so the array held before
				// parsing, whatever its length, plays no part in the result.
				Globals.UnPack(reader, out data);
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
