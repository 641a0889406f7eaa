using System.ComponentModel;
using System.Xml.Schema;
using System.IO;
using System;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Sally.Mx35Test;

namespace Brimeto.Sally.EdmTest
{
#if _DeviceResponses
	#region ReadSrxAllTemperatures_Response

	[Response]
	public class ReadSrxAllTemperatures_Response : DeviceResponse<ReadSrxAllTemperatures_Response>
	{
		#region Constants

	    public const byte Id = 127;
		#endregion

		#region Fields

		I2cTemperatureData temperatureDataIc47;
		I2cTemperatureData temperatureDataIc48;
		I2cTemperatureData temperatureDataU2l;
		I2cTemperatureData temperatureDataU2r1;
		I2cTemperatureData temperatureDataU2r2;

		#endregion

		#region Constructors

        public ReadSrxAllTemperatures_Response()
		{
			temperatureDataIc47 = new I2cTemperatureData();
			temperatureDataIc48 = new I2cTemperatureData();
			temperatureDataU2l = new I2cTemperatureData();
			temperatureDataU2r1 = new I2cTemperatureData();
			temperatureDataU2r2 = new I2cTemperatureData();
		}

		public ReadSrxAllTemperatures_Response(I2cTemperatureData temperatureDataIc47, I2cTemperatureData temperatureDataIc48, I2cTemperatureData temperatureDataU2l, I2cTemperatureData temperatureDataU2r1, I2cTemperatureData temperatureDataU2r2)
		{
			this.temperatureDataIc47 = temperatureDataIc47;
			this.temperatureDataIc48 = temperatureDataIc48;
			this.temperatureDataU2l = temperatureDataU2l;
			this.temperatureDataU2r1 = temperatureDataU2r1;
			this.temperatureDataU2r2 = temperatureDataU2r2;
		}

		#endregion

		#region Properties

		public I2cTemperatureData TemperatureDataIc47
		{
			get { return this.temperatureDataIc47; }
			set { this.temperatureDataIc47 = value; }
		}

		public I2cTemperatureData TemperatureDataIc48
		{
			get { return this.temperatureDataIc48; }
			set { this.temperatureDataIc48 = value; }
		}

		public I2cTemperatureData TemperatureDataU2l
		{
			get { return this.temperatureDataU2l; }
			set { this.temperatureDataU2l = value; }
		}

		public I2cTemperatureData TemperatureDataU2r1
		{
			get { return this.temperatureDataU2r1; }
			set { this.temperatureDataU2r1 = value; }
		}

		public I2cTemperatureData TemperatureDataU2r2
		{
			get { return this.temperatureDataU2r2; }
			set { this.temperatureDataU2r2 = value; }
		}
        #endregion

		#region DeviceRequest

		[DefaultValue(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		
		public override byte Func_Id
		{
			get { return ReadSrxAllTemperatures_Response.Id; }
		}
	
		public override string Func_Name
		{
			get { return "ReadSrxAllTemperatures"; }
		}
	

		public override byte Func_InterfaceId
		{
			get { return 21; }
		}
		
		public override TU16 DefaultTimeOut
		{
			get { return 0; }
		}

		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{

				this.temperatureDataIc47.ToBinaryStream(writer);
				this.temperatureDataIc48.ToBinaryStream(writer);
				this.temperatureDataU2l.ToBinaryStream(writer);
				this.temperatureDataU2r1.ToBinaryStream(writer);
				this.temperatureDataU2r2.ToBinaryStream(writer);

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

				Globals.UnPack<I2cTemperatureData>(reader, out this.temperatureDataIc47);

				Globals.UnPack<I2cTemperatureData>(reader, out this.temperatureDataIc48);

				Globals.UnPack<I2cTemperatureData>(reader, out this.temperatureDataU2l);

				Globals.UnPack<I2cTemperatureData>(reader, out this.temperatureDataU2r1);

				Globals.UnPack<I2cTemperatureData>(reader, out this.temperatureDataU2r2);


                this.Parsed = ParsedStatus.Complete;

			}
			catch (Exception)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}

	

        #endregion
	}
	#endregion
#endif
}
