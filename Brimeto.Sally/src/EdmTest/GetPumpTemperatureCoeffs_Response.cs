using System.ComponentModel;
using System.Xml.Schema;
using System.IO;
using System;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.EdmTest
{
#if _DeviceResponses
	#region GetPumpTemperatureCoeffs_Response

	[Response]
	public class GetPumpTemperatureCoeffs_Response : DeviceResponse<GetPumpTemperatureCoeffs_Response>
	{
		#region Constants

	    public const byte Id = 126;

		#endregion

		#region Fields

		TU32 paWantedPower;
		TD64 paSlopeC2;
		TD64 paSlopeC1;
		TD64 paSlopeC0;
		TD64 paThresholdC2;
		TD64 paThresholdC1;
		TD64 paThresholdC0;
		TU32 baWantedPower;
		TD64 baSlopeC2;
		TD64 baSlopeC1;
		TD64 baSlopeC0;
		TD64 baThresholdC2;
		TD64 baThresholdC1;
		TD64 baThresholdC0;

		#endregion

		#region Constructors

        public GetPumpTemperatureCoeffs_Response()
		{
			paWantedPower = new TU32();
			paSlopeC2 = new TD64();
			paSlopeC1 = new TD64();
			paSlopeC0 = new TD64();
			paThresholdC2 = new TD64();
			paThresholdC1 = new TD64();
			paThresholdC0 = new TD64();
			baWantedPower = new TU32();
			baSlopeC2 = new TD64();
			baSlopeC1 = new TD64();
			baSlopeC0 = new TD64();
			baThresholdC2 = new TD64();
			baThresholdC1 = new TD64();
			baThresholdC0 = new TD64();
		}

		public GetPumpTemperatureCoeffs_Response(TU32 paWantedPower, TD64 paSlopeC2, TD64 paSlopeC1, TD64 paSlopeC0, TD64 paThresholdC2, TD64 paThresholdC1, TD64 paThresholdC0, TU32 baWantedPower, TD64 baSlopeC2, TD64 baSlopeC1, TD64 baSlopeC0, TD64 baThresholdC2, TD64 baThresholdC1, TD64 baThresholdC0)
		{
			this.paWantedPower = paWantedPower;
			this.paSlopeC2 = paSlopeC2;
			this.paSlopeC1 = paSlopeC1;
			this.paSlopeC0 = paSlopeC0;
			this.paThresholdC2 = paThresholdC2;
			this.paThresholdC1 = paThresholdC1;
			this.paThresholdC0 = paThresholdC0;
			this.baWantedPower = baWantedPower;
			this.baSlopeC2 = baSlopeC2;
			this.baSlopeC1 = baSlopeC1;
			this.baSlopeC0 = baSlopeC0;
			this.baThresholdC2 = baThresholdC2;
			this.baThresholdC1 = baThresholdC1;
			this.baThresholdC0 = baThresholdC0;
		}

		#endregion

		#region Properties

		public TU32 PaWantedPower
		{
			get { return this.paWantedPower; }
			set { this.paWantedPower = value; }
		}

		public TD64 PaSlopeC2
		{
			get { return this.paSlopeC2; }
			set { this.paSlopeC2 = value; }
		}

		public TD64 PaSlopeC1
		{
			get { return this.paSlopeC1; }
			set { this.paSlopeC1 = value; }
		}

		public TD64 PaSlopeC0
		{
			get { return this.paSlopeC0; }
			set { this.paSlopeC0 = value; }
		}

		public TD64 PaThresholdC2
		{
			get { return this.paThresholdC2; }
			set { this.paThresholdC2 = value; }
		}

		public TD64 PaThresholdC1
		{
			get { return this.paThresholdC1; }
			set { this.paThresholdC1 = value; }
		}

		public TD64 PaThresholdC0
		{
			get { return this.paThresholdC0; }
			set { this.paThresholdC0 = value; }
		}

		public TU32 BaWantedPower
		{
			get { return this.baWantedPower; }
			set { this.baWantedPower = value; }
		}

		public TD64 BaSlopeC2
		{
			get { return this.baSlopeC2; }
			set { this.baSlopeC2 = value; }
		}

		public TD64 BaSlopeC1
		{
			get { return this.baSlopeC1; }
			set { this.baSlopeC1 = value; }
		}

		public TD64 BaSlopeC0
		{
			get { return this.baSlopeC0; }
			set { this.baSlopeC0 = value; }
		}

		public TD64 BaThresholdC2
		{
			get { return this.baThresholdC2; }
			set { this.baThresholdC2 = value; }
		}

		public TD64 BaThresholdC1
		{
			get { return this.baThresholdC1; }
			set { this.baThresholdC1 = value; }
		}

		public TD64 BaThresholdC0
		{
			get { return this.baThresholdC0; }
			set { this.baThresholdC0 = value; }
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
			get { return GetPumpTemperatureCoeffs_Response.Id; }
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

				this.paWantedPower.ToBinaryStream(writer);
				this.paSlopeC2.ToBinaryStream(writer);
				this.paSlopeC1.ToBinaryStream(writer);
				this.paSlopeC0.ToBinaryStream(writer);
				this.paThresholdC2.ToBinaryStream(writer);
				this.paThresholdC1.ToBinaryStream(writer);
				this.paThresholdC0.ToBinaryStream(writer);
				this.baWantedPower.ToBinaryStream(writer);
				this.baSlopeC2.ToBinaryStream(writer);
				this.baSlopeC1.ToBinaryStream(writer);
				this.baSlopeC0.ToBinaryStream(writer);
				this.baThresholdC2.ToBinaryStream(writer);
				this.baThresholdC1.ToBinaryStream(writer);
				this.baThresholdC0.ToBinaryStream(writer);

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

				Globals.UnPack<TU32>(reader, out this.paWantedPower);

				Globals.UnPack<TD64>(reader, out this.paSlopeC2);

				Globals.UnPack<TD64>(reader, out this.paSlopeC1);

				Globals.UnPack<TD64>(reader, out this.paSlopeC0);

				Globals.UnPack<TD64>(reader, out this.paThresholdC2);

				Globals.UnPack<TD64>(reader, out this.paThresholdC1);

				Globals.UnPack<TD64>(reader, out this.paThresholdC0);

				Globals.UnPack<TU32>(reader, out this.baWantedPower);

				Globals.UnPack<TD64>(reader, out this.baSlopeC2);

				Globals.UnPack<TD64>(reader, out this.baSlopeC1);

				Globals.UnPack<TD64>(reader, out this.baSlopeC0);

				Globals.UnPack<TD64>(reader, out this.baThresholdC2);

				Globals.UnPack<TD64>(reader, out this.baThresholdC1);

				Globals.UnPack<TD64>(reader, out this.baThresholdC0);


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
