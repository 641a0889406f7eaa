/*
 * Request for function 12 on interface 12 that names a CcdSensor and a TU8 sector. The sensor enum
 * passes through CalrivoSerializeRoot.WriteEnum and ReadEnum, and the sector through its own TU8
 * serialization. The sensor comes first in both directions, and parsing ends by setting Parsed to
 * Complete, or to Failed if either read throws.
 */
using System;
using Brimeto.Types;
using System.ComponentModel;
using Brimeto.Types.Devices;
using System.IO;

namespace Brimeto.Sally.AngleTest
{
	[Request()]
	public class PosToSector_Request: DeviceRequest <PosToSector_Request>
	{
		/// <summary>
		/// Kept equal to Func_Id, which here has the same number as Func_InterfaceId.
		/// </summary>
		public const byte Id = 12;

		CcdSensor sensor;

		TU8 sector;

		public PosToSector_Request():base()
		{
			// Without arguments, the request targets CcdSensor.Vertical2 with a default TU8
			// sector.
			sensor = CcdSensor.Vertical2;
			sector = new TU8();
		}

		public PosToSector_Request(CcdSensor sensor, TU8 sector)
		{
			this.sensor = sensor;
			this.sector = sector;

		}

		public CcdSensor Sensor
		{
			get{ return sensor;}
			set{ sensor = value;}
		}

		public TU8 Sector
		{
			get{ return sector;}
			set{ sector = value;}
		}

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
				return 12;
			}
		}

		public override string Func_Name
		{
			get
			{
				return "PosToSector";
			}
		}

		public override byte Func_InterfaceId
		{
			get
			{
				return 12;
			}
		}

		public override TU16 DefaultTimeOut
		{
			get
			{
				return new TU16( (ushort)0 );
			}
		}

		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// Sensor precedes sector, and ParseBinaryStream relies on this order.
				CalrivoSerializeRoot.WriteEnum<CcdSensor>( sensor, writer );
				sector.ToBinaryStream(writer);
			}
			catch(Exception)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// ReadEnum's result is cast back to CcdSensor before it is stored.
				sensor = (CcdSensor)CalrivoSerializeRoot.ReadEnum<CcdSensor>( reader );
				Globals.UnPack( reader, out sector );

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
