using System.ComponentModel;
using System.Xml.Schema;
using System.IO;
using System;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.EdmTest
{
#if _DeviceRequests
	#region ReadFatTemperature_Request

	[Request]
	public class ReadFatTemperature_Request : DeviceRequest<ReadFatTemperature_Request> 
	{
		#region Constants

		public const byte Id    = 128;

		#endregion

		#region Fields

		#endregion

		#region Constructors

		public ReadFatTemperature_Request()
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
			get { return ReadFatTemperature_Request.Id; }
		}
	
		public override string Func_Name
		{
			get { return "ReadFatTemperature"; }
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
