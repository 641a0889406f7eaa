using System.ComponentModel;
using System.Xml.Schema;
using System.IO;
using System;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.EdmTest
{
#if _DeviceRequests
	#region SetBoostAmpTemperatureCoeff_Request

	[Request]
	public class SetBoostAmpTemperatureCoeff_Request : DeviceRequest<SetBoostAmpTemperatureCoeff_Request> 
	{
		#region Constants

		public const byte Id    = 125;

		#endregion

		#region Fields

		TBool storeStatic;
		TD64 slopeC2;
		TD64 slopeC1;
		TD64 slopeC0;
		TD64 thresholdC2;
		TD64 thresholdC1;
		TD64 thresholdC0;

		#endregion

		#region Constructors

		public SetBoostAmpTemperatureCoeff_Request()
		{
			storeStatic = new TBool();
			slopeC2 = new TD64();
			slopeC1 = new TD64();
			slopeC0 = new TD64();
			thresholdC2 = new TD64();
			thresholdC1 = new TD64();
			thresholdC0 = new TD64();
		}

		public SetBoostAmpTemperatureCoeff_Request(TBool storeStatic, TD64 slopeC2, TD64 slopeC1, TD64 slopeC0, TD64 thresholdC2, TD64 thresholdC1, TD64 thresholdC0)
		{
			this.storeStatic = storeStatic;
			this.slopeC2 = slopeC2;
			this.slopeC1 = slopeC1;
			this.slopeC0 = slopeC0;
			this.thresholdC2 = thresholdC2;
			this.thresholdC1 = thresholdC1;
			this.thresholdC0 = thresholdC0;
		}

		#endregion

		#region Properties

		public TBool StoreStatic
		{
			get { return this.storeStatic; }
			set { this.storeStatic = value; }
		}

		public TD64 SlopeC2
		{
			get { return this.slopeC2; }
			set { this.slopeC2 = value; }
		}

		public TD64 SlopeC1
		{
			get { return this.slopeC1; }
			set { this.slopeC1 = value; }
		}

		public TD64 SlopeC0
		{
			get { return this.slopeC0; }
			set { this.slopeC0 = value; }
		}

		public TD64 ThresholdC2
		{
			get { return this.thresholdC2; }
			set { this.thresholdC2 = value; }
		}

		public TD64 ThresholdC1
		{
			get { return this.thresholdC1; }
			set { this.thresholdC1 = value; }
		}

		public TD64 ThresholdC0
		{
			get { return this.thresholdC0; }
			set { this.thresholdC0 = value; }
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
			get { return SetBoostAmpTemperatureCoeff_Request.Id; }
		}
	
		public override string Func_Name
		{
			get { return "SetBoostAmpTemperatureCoeff"; }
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

				this.storeStatic.ToBinaryStream(writer);
				this.slopeC2.ToBinaryStream(writer);
				this.slopeC1.ToBinaryStream(writer);
				this.slopeC0.ToBinaryStream(writer);
				this.thresholdC2.ToBinaryStream(writer);
				this.thresholdC1.ToBinaryStream(writer);
				this.thresholdC0.ToBinaryStream(writer);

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

				Globals.UnPack<TBool>(reader, out this.storeStatic);

				Globals.UnPack<TD64>(reader, out this.slopeC2);

				Globals.UnPack<TD64>(reader, out this.slopeC1);

				Globals.UnPack<TD64>(reader, out this.slopeC0);

				Globals.UnPack<TD64>(reader, out this.thresholdC2);

				Globals.UnPack<TD64>(reader, out this.thresholdC1);

				Globals.UnPack<TD64>(reader, out this.thresholdC0);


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
