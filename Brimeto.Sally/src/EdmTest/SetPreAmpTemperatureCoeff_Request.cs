using System;
using System.ComponentModel;
using Brimeto.Sally.EdmTest;
using Brimeto.Types;
using Brimeto.Types.Devices;
using System.IO;

namespace Brimeto.Sally.EdmTest
{
	/// <summary>
	/// Request for function 124 on interface 21. It carries a store flag, then three slope TD64
	/// values and three threshold TD64 values.
	/// </summary>
	[Request]
	public class SetPreAmpTemperatureCoeff_Request : DeviceRequest<SetPreAmpTemperatureCoeff_Request>
	{
		/// <summary>
		/// Paired with SetPreAmpTemperatureCoeff_Response by this shared Id.
		/// </summary>
		public const byte Id = 124;

		#region Properties

		#region Property StoreStatic
		private TBool storeStatic;
		/// <summary>
		/// Get/set StoreStatic field
		/// </summary>
		public TBool StoreStatic { get{ return storeStatic; } set { storeStatic = value; } }
		#endregion

		#region Property SlopeC2
		private TD64 slopeC2;
		/// <summary>
		/// Get/set SlopeC2 field
		/// </summary>
		public TD64 SlopeC2 { get{ return slopeC2; } set { slopeC2 = value; } }
		#endregion

		#region Property SlopeC1
		private TD64 slopeC1;
		/// <summary>
		/// Get/set SlopeC1 field
		/// </summary>
		public TD64 SlopeC1 { get{ return slopeC1; } set { slopeC1 = value; } }
		#endregion

		#region Property SlopeC0
		private TD64 slopeC0;
		/// <summary>
		/// Get/set SlopeC0 field
		/// </summary>
		public TD64 SlopeC0 { get{ return slopeC0; } set { slopeC0 = value; } }
		#endregion

		#region Property ThresholdC2
		private TD64 thresholdC2;
		/// <summary>
		/// Get/set ThresholdC2 field
		/// </summary>
		public TD64 ThresholdC2 { get{ return thresholdC2; } set { thresholdC2 = value; } }
		#endregion

		#region Property ThresholdC1
		private TD64 thresholdC1;
		/// <summary>
		/// Get/set ThresholdC1 field
		/// </summary>
		public TD64 ThresholdC1 { get{ return thresholdC1; } set { thresholdC1 = value; } }
		#endregion

		#region Property ThresholdC0
		private TD64 thresholdC0;
		/// <summary>
		/// Get/set ThresholdC0 field
		/// </summary>
		public TD64 ThresholdC0 { get{ return thresholdC0; } set { thresholdC0 = value; } }
		#endregion
		#endregion Properties


		#region Constructor

		/// <summary>
		/// All seven fields get default values, so an unset request still serializes without
		/// errors.
		/// </summary>
		public SetPreAmpTemperatureCoeff_Request() : base()
		{
			storeStatic = new TBool(); 
			slopeC2 = new TD64(); 
			slopeC1 = new TD64(); 
			slopeC0 = new TD64(); 
			thresholdC2 = new TD64(); 
			thresholdC1 = new TD64(); 
			thresholdC0 = new TD64(); 
		}

		/// <summary>
		/// Parameters follow wire order: C2, C1, C0 for the slope, then the same for the threshold.
		/// </summary>
		public SetPreAmpTemperatureCoeff_Request( TBool storeStatic, TD64 slopeC2, TD64 slopeC1, TD64 slopeC0, TD64 thresholdC2, TD64 thresholdC1, TD64 thresholdC0 ) : base()
		{
			this.storeStatic = storeStatic; 
			this.slopeC2 = slopeC2; 
			this.slopeC1 = slopeC1; 
			this.slopeC0 = slopeC0; 
			this.thresholdC2 = thresholdC2; 
			this.thresholdC1 = thresholdC1; 
			this.thresholdC0 = thresholdC0; 
		}
		#endregion Constructor

		/// <summary>
		/// This command does not apply for internal use.
		/// </summary>
		[DefaultValue(false)]
		override public Boolean IsInternal { get { return false; } }
		
		/// <summary>
		/// Returns the function ID
		/// </summary>
		override public byte Func_Id { get { return 124; } }
		
		/// <summary>
		/// Returns the function name 
		/// </summary>
		override public String Func_Name { get { return "SetPreAmpTemperatureCoeff" ; } }
		
		/// <summary>
		/// Returns the interface ID 
		/// </summary>
		override public byte Func_InterfaceId { get { return 21; } }
		
		/// <summary>
		/// Returns the default time out 
		/// </summary>
		override public TU16 DefaultTimeOut { get { return new TU16( 0 ); } }
		
		/// <summary>
		/// Converts the request to its binary representation and 
		/// adds it to the input stream.
		/// </summary>
		/// <param name="writer">Stream to add the binary representation of the request to.</param>
		override public void ToBinaryStream(BinaryWriter writer)
		{
			// The coefficients go from C2 down to C0, slope group before threshold group. The
			// receiver reads by position only, so reordering these lines changes which coefficient
			// it sees.
			try {
				//--- StoreStatic
				storeStatic.ToBinaryStream(writer);
				//--- SlopeC2
				slopeC2.ToBinaryStream(writer);
				//--- SlopeC1
				slopeC1.ToBinaryStream(writer);
				//--- SlopeC0
				slopeC0.ToBinaryStream(writer);
				//--- ThresholdC2
				thresholdC2.ToBinaryStream(writer);
				//--- ThresholdC1
				thresholdC1.ToBinaryStream(writer);
				//--- ThresholdC0
				thresholdC0.ToBinaryStream(writer);
			}
			catch ( Exception ex ) {
				throw;
			}
		}

		/// <summary>
		/// Converts the response from its binary representation and 
		/// sets the properties of the object accordingly.
		/// </summary>
		/// <param name="reader">Holds the binary representation of the response.</param>
		override public void ParseBinaryStream(BinaryReader reader, int count)
		{
			// Must mirror ToBinaryStream exactly. Seven reads in the same descending C2 to C0
			// order.
			try {
				//--- StoreStatic
				Globals.UnPack(reader, out storeStatic);
				//--- SlopeC2
				Globals.UnPack(reader, out slopeC2);
				//--- SlopeC1
				Globals.UnPack(reader, out slopeC1);
				//--- SlopeC0
				Globals.UnPack(reader, out slopeC0);
				//--- ThresholdC2
				Globals.UnPack(reader, out thresholdC2);
				//--- ThresholdC1
				Globals.UnPack(reader, out thresholdC1);
				//--- ThresholdC0
				Globals.UnPack(reader, out thresholdC0);

				Parsed = ParsedStatus.Complete;
			}
			catch ( Exception ex ) {
				// Coefficients already read keep their new values; Parsed still reports Failure.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
}
