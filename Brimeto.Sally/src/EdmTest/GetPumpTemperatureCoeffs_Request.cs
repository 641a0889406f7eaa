using System.ComponentModel;
using System.Xml.Schema;
using System.IO;
using System;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.EdmTest
{
#if _DeviceRequests
	#region GetPumpTemperatureCoeffs_Request

	[Request]
	public class GetPumpTemperatureCoeffs_Request : DeviceRequest<GetPumpTemperatureCoeffs_Request> 
	{
		#region Constants

		public const byte Id    = 126;

		#endregion

		#region Fields

		TBool staticStored;

		#endregion

		#region Constructors

		public GetPumpTemperatureCoeffs_Request()
		{
			staticStored = new TBool();
		}

		public GetPumpTemperatureCoeffs_Request(TBool staticStored)
		{
			this.staticStored = staticStored;
		}

		#endregion

		#region Properties

		public TBool StaticStored
		{
			get { return this.staticStored; }
			set { this.staticStored = value; }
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
			get { return GetPumpTemperatureCoeffs_Request.Id; }
		}
	
		public override string Func_Name
		{
			get { return "GetPumpTemperatureCoeffs"; }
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

				this.staticStored.ToBinaryStream(writer);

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

				Globals.UnPack<TBool>(reader, out this.staticStored);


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
