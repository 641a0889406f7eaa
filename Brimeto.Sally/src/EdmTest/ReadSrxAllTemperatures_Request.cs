using System.ComponentModel;
using System.Xml.Schema;
using System.IO;
using System;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.EdmTest
{
#if _DeviceRequests
	#region ReadSrxAllTemperatures_Request

	[Request]
	public class ReadSrxAllTemperatures_Request : DeviceRequest<ReadSrxAllTemperatures_Request> 
	{
		#region Constants

		public const byte Id    = 127;

		#endregion

		#region Fields

		#endregion

		#region Constructors

		public ReadSrxAllTemperatures_Request()
		{
		}

		#endregion

		#region Properties

		#endregion

		#region DeviceRequest

		[DefaultValue(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		
		public override byte Func_Id
		{
			get { return ReadSrxAllTemperatures_Request.Id; }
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
