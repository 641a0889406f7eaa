using System.ComponentModel;
using System.Xml.Schema;
using System.IO;
using System;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.EdmTest
{
#if _DeviceRequests
	#region ReadSrxTemperature_Request

	[Request]
	public class ReadSrxTemperature_Request : DeviceRequest<ReadSrxTemperature_Request> 
	{
		#region Constants

		public const byte Id    = 129;

		#endregion

		#region Fields

		SrxTempSensor tempSensor;

		#endregion

		#region Constructors

		public ReadSrxTemperature_Request()
		{
			tempSensor = default(SrxTempSensor);
		}

		public ReadSrxTemperature_Request(SrxTempSensor tempSensor)
		{
			this.tempSensor = tempSensor;
		}

		#endregion

		#region Properties

		public SrxTempSensor TempSensor
		{
			get { return this.tempSensor; }
			set { this.tempSensor = value; }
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
			get { return ReadSrxTemperature_Request.Id; }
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

				CalrivoSerializeRoot.WriteEnum<SrxTempSensor>(this.tempSensor, writer);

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

				this.tempSensor = (SrxTempSensor) CalrivoSerializeRoot.ReadEnum<SrxTempSensor>(reader);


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
