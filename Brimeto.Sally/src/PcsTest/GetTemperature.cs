/*
 * Defines the GetTemperature command pair with function id 28. The request carries no payload, and
 * the response holds five I2cTemperatureData records: temperatureDataIc19, temperatureDataIc48,
 * temperatureDataSmsbHor, temperatureDataSmsbVert and temperatureDataAuxT. The response writes the
 * records one after another with each record's own ToBinaryStream and parses them back with
 * Globals.UnPack in the identical order. The field order is therefore the wire layout, and the
 * byte size of each record is decided by I2cTemperatureData rather than by this class. Parsing
 * stops at the first record that fails; the response is then marked Failed and the exception is
 * rethrown.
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
	/// GetTemperature_Request
	///</summary>
	[Request]
	public class GetTemperature_Request : DeviceRequest<GetTemperature_Request>
	{
		///<summary>
		/// Gets all temperatures on the device
		///</summary>

		public const byte Id = (byte)28;

		/// <summary>
		/// No payload: writing produces no bytes, and parsing only marks the request Complete.
		/// </summary>
		public GetTemperature_Request() 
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
			get { return "GetTemperature"; }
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
	/// GetTemperature_Response
	///</summary>
	[Response]
	public class GetTemperature_Response : DeviceResponse<GetTemperature_Response>
	{
		///<summary>
		/// Gets all temperatures on the device
		///</summary>

		public const byte Id = (byte)28;

		private I2cTemperatureData temperatureDataIc19;
		private I2cTemperatureData temperatureDataIc48;
		private I2cTemperatureData temperatureDataSmsbHor;
		private I2cTemperatureData temperatureDataSmsbVert;
		private I2cTemperatureData temperatureDataAuxT;

		/// <summary>
		/// Every record starts as a default I2cTemperatureData, so ToBinaryStream meets no null
		/// field on a response built without arguments.
		/// </summary>
		public GetTemperature_Response() 
		{
			temperatureDataIc19 = new I2cTemperatureData();
			temperatureDataIc48 = new I2cTemperatureData();
			temperatureDataSmsbHor = new I2cTemperatureData();
			temperatureDataSmsbVert = new I2cTemperatureData();
			temperatureDataAuxT = new I2cTemperatureData();
		}

		/// <summary>
		/// The five arguments follow the wire order and are stored as given, with no null checks.
		/// </summary>
		public GetTemperature_Response(I2cTemperatureData temperatureDataIc19, I2cTemperatureData temperatureDataIc48, I2cTemperatureData temperatureDataSmsbHor, I2cTemperatureData temperatureDataSmsbVert, I2cTemperatureData temperatureDataAuxT) 
		{
			this.temperatureDataIc19 = temperatureDataIc19;
			this.temperatureDataIc48 = temperatureDataIc48;
			this.temperatureDataSmsbHor = temperatureDataSmsbHor;
			this.temperatureDataSmsbVert = temperatureDataSmsbVert;
			this.temperatureDataAuxT = temperatureDataAuxT;
		}

		//Properties
		public I2cTemperatureData TemperatureDataIc19
		{
			get { return temperatureDataIc19; }
			set { temperatureDataIc19 = value; }
		}
		public I2cTemperatureData TemperatureDataIc48
		{
			get { return temperatureDataIc48; }
			set { temperatureDataIc48 = value; }
		}
		public I2cTemperatureData TemperatureDataSmsbHor
		{
			get { return temperatureDataSmsbHor; }
			set { temperatureDataSmsbHor = value; }
		}
		public I2cTemperatureData TemperatureDataSmsbVert
		{
			get { return temperatureDataSmsbVert; }
			set { temperatureDataSmsbVert = value; }
		}
		public I2cTemperatureData TemperatureDataAuxT
		{
			get { return temperatureDataAuxT; }
			set { temperatureDataAuxT = value; }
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
			get { return "GetTemperature"; }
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
				// The write order Ic19, Ic48, SmsbHor, SmsbVert, AuxT must stay identical to the
				// read order in ParseBinaryStream; reordering only one of the two methods would
				// assign readings to the wrong fields.
				temperatureDataIc19.ToBinaryStream(writer);
				temperatureDataIc48.ToBinaryStream(writer);
				temperatureDataSmsbHor.ToBinaryStream(writer);
				temperatureDataSmsbVert.ToBinaryStream(writer);
				temperatureDataAuxT.ToBinaryStream(writer);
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
				// Reads follow the write order. If, for example, the third record cannot be read,
				// temperatureDataIc19 and temperatureDataIc48 already hold the newly read values,
				// while the last two fields keep their earlier ones.
				Globals.UnPack(reader, out temperatureDataIc19);
				Globals.UnPack(reader, out temperatureDataIc48);
				Globals.UnPack(reader, out temperatureDataSmsbHor);
				Globals.UnPack(reader, out temperatureDataSmsbVert);
				Globals.UnPack(reader, out temperatureDataAuxT);
				// Complete is reached only after all five records have been read.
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
