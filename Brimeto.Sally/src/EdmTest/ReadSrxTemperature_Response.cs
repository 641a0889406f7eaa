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
	#region ReadSrxTemperature_Response

	[Response]
	public class ReadSrxTemperature_Response : DeviceResponse<ReadSrxTemperature_Response>
	{
		#region Constants

	    public const byte Id = 129;
		#endregion

		#region Fields

		I2cTemperatureData temperatureData;

		#endregion

		#region Constructors

        public ReadSrxTemperature_Response()
		{
			temperatureData = new I2cTemperatureData();
		}

		public ReadSrxTemperature_Response(I2cTemperatureData temperatureData)
		{
			this.temperatureData = temperatureData;
		}
		#endregion

		#region Properties

		public I2cTemperatureData TemperatureData
		{
			get { return this.temperatureData; }
			set { this.temperatureData = value; }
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
			get { return ReadSrxTemperature_Response.Id; }
		}
	
		public override string Func_Name
		{
			get { return "ReadSrxTemperature"; }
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

				this.temperatureData.ToBinaryStream(writer);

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

				Globals.UnPack<I2cTemperatureData>(reader, out this.temperatureData);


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
