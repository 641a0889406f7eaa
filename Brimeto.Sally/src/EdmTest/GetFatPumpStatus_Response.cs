using System;
using System.ComponentModel;
using Brimeto.Sally.EdmTest;
using Brimeto.Types;
using Brimeto.Types.Devices;
using System.IO;

namespace Brimeto.Sally.EdmTest
{
	/// <summary>
	/// Response to function 121: a supervision mode enum, six TD64 readings, then two TU32 power
	/// values.
	/// </summary>
	[Response]
	public class GetFatPumpStatus_Response : DeviceResponse<GetFatPumpStatus_Response>
	{
		public const byte Id = 121;

		#region Properties

		#region Property TemperatureSupervisMode
		/// <summary>
		/// The type on the wire comes from the enum written by WriteEnum.
		/// </summary>
		private FatPumpTemperatureSupervise temperatureSupervisMode;
		/// <summary>
		/// Get/set TemperatureSupervisMode field
		/// </summary>
		public FatPumpTemperatureSupervise TemperatureSupervisMode { get{ return temperatureSupervisMode; } set { temperatureSupervisMode = value; } }
		#endregion

		#region Property LastReadPaTemperature
		private TD64 lastReadPaTemperature;
		/// <summary>
		/// Get/set LastReadPaTemperature field
		/// </summary>
		public TD64 LastReadPaTemperature { get{ return lastReadPaTemperature; } set { lastReadPaTemperature = value; } }
		#endregion

		#region Property LastReadBaTemperature
		private TD64 lastReadBaTemperature;
		/// <summary>
		/// Get/set LastReadBaTemperature field
		/// </summary>
		public TD64 LastReadBaTemperature { get{ return lastReadBaTemperature; } set { lastReadBaTemperature = value; } }
		#endregion

		#region Property LastReadPaCurrent
		private TD64 lastReadPaCurrent;
		/// <summary>
		/// Get/set LastReadPaCurrent field
		/// </summary>
		public TD64 LastReadPaCurrent { get{ return lastReadPaCurrent; } set { lastReadPaCurrent = value; } }
		#endregion

		#region Property LastSetPaCurrent
		private TD64 lastSetPaCurrent;
		/// <summary>
		/// Get/set LastSetPaCurrent field
		/// </summary>
		public TD64 LastSetPaCurrent { get{ return lastSetPaCurrent; } set { lastSetPaCurrent = value; } }
		#endregion

		#region Property LastReadBaCurrent
		private TD64 lastReadBaCurrent;
		/// <summary>
		/// Get/set LastReadBaCurrent field
		/// </summary>
		public TD64 LastReadBaCurrent { get{ return lastReadBaCurrent; } set { lastReadBaCurrent = value; } }
		#endregion

		#region Property LastSetBaCurrent
		private TD64 lastSetBaCurrent;
		/// <summary>
		/// Get/set LastSetBaCurrent field
		/// </summary>
		public TD64 LastSetBaCurrent { get{ return lastSetBaCurrent; } set { lastSetBaCurrent = value; } }
		#endregion

		#region Property PaWantedPower
		private TU32 paWantedPower;
		/// <summary>
		/// Get/set PaWantedPower field
		/// </summary>
		public TU32 PaWantedPower { get{ return paWantedPower; } set { paWantedPower = value; } }
		#endregion

		#region Property BaWantedPower
		private TU32 baWantedPower;
		/// <summary>
		/// Get/set BaWantedPower field
		/// </summary>
		public TU32 BaWantedPower { get{ return baWantedPower; } set { baWantedPower = value; } }
		#endregion
		#endregion Properties


		#region Constructor
		/// <summary>
		/// Every field gets a value here, so serializing a fresh instance never hits an unset
		/// field.
		/// </summary>
		public GetFatPumpStatus_Response() : base()
		{
			// None is the default supervision mode for an instance built before parsing.
			temperatureSupervisMode = FatPumpTemperatureSupervise.None; 
			lastReadPaTemperature = new TD64(); 
			lastReadBaTemperature = new TD64(); 
			lastReadPaCurrent = new TD64(); 
			lastSetPaCurrent = new TD64(); 
			lastReadBaCurrent = new TD64(); 
			lastSetBaCurrent = new TD64(); 
			paWantedPower = new TU32(); 
			baWantedPower = new TU32(); 
		}

		/// <summary>
		/// Arguments are stored as given, in wire order.
		/// </summary>
		public GetFatPumpStatus_Response( FatPumpTemperatureSupervise temperatureSupervisMode, TD64 lastReadPaTemperature, TD64 lastReadBaTemperature, TD64 lastReadPaCurrent, TD64 lastSetPaCurrent, TD64 lastReadBaCurrent, TD64 lastSetBaCurrent, TU32 paWantedPower, TU32 baWantedPower ) : base()
		{
			this.temperatureSupervisMode = temperatureSupervisMode; 
			this.lastReadPaTemperature = lastReadPaTemperature; 
			this.lastReadBaTemperature = lastReadBaTemperature; 
			this.lastReadPaCurrent = lastReadPaCurrent; 
			this.lastSetPaCurrent = lastSetPaCurrent; 
			this.lastReadBaCurrent = lastReadBaCurrent; 
			this.lastSetBaCurrent = lastSetBaCurrent; 
			this.paWantedPower = paWantedPower; 
			this.baWantedPower = baWantedPower; 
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
		override public byte Func_Id { get { return 121; } }
		
		/// <summary>
		/// Returns the function name 
		/// </summary>
		override public String Func_Name { get { return "GetFatPumpStatus" ; } }
		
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
			// The order here is the wire layout: the enum, then six TD64 values, then two TU32
			// values. It must match ParseBinaryStream field for field.
			try {
				//--- TemperatureSupervisMode
				CalrivoSerializeRoot.WriteEnum<FatPumpTemperatureSupervise>(temperatureSupervisMode, writer);
				//--- LastReadPaTemperature
				lastReadPaTemperature.ToBinaryStream(writer);
				//--- LastReadBaTemperature
				lastReadBaTemperature.ToBinaryStream(writer);
				//--- LastReadPaCurrent
				lastReadPaCurrent.ToBinaryStream(writer);
				//--- LastSetPaCurrent
				lastSetPaCurrent.ToBinaryStream(writer);
				//--- LastReadBaCurrent
				lastReadBaCurrent.ToBinaryStream(writer);
				//--- LastSetBaCurrent
				lastSetBaCurrent.ToBinaryStream(writer);
				//--- PaWantedPower
				paWantedPower.ToBinaryStream(writer);
				//--- BaWantedPower
				baWantedPower.ToBinaryStream(writer);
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
			// Reads the fields in the same order ToBinaryStream writes them. Swapping any two
			// would silently give them each other's values.
			try {
				//Parsing TemperatureSupervisMode
				temperatureSupervisMode = (FatPumpTemperatureSupervise)CalrivoSerializeRoot.ReadEnum<FatPumpTemperatureSupervise>(reader);
				//--- LastReadPaTemperature
				Globals.UnPack(reader, out lastReadPaTemperature);
				//--- LastReadBaTemperature
				Globals.UnPack(reader, out lastReadBaTemperature);
				//--- LastReadPaCurrent
				Globals.UnPack(reader, out lastReadPaCurrent);
				//--- LastSetPaCurrent
				Globals.UnPack(reader, out lastSetPaCurrent);
				//--- LastReadBaCurrent
				Globals.UnPack(reader, out lastReadBaCurrent);
				//--- LastSetBaCurrent
				Globals.UnPack(reader, out lastSetBaCurrent);
				//--- PaWantedPower
				Globals.UnPack(reader, out paWantedPower);
				//--- BaWantedPower
				Globals.UnPack(reader, out baWantedPower);

				Parsed = ParsedStatus.Complete;
			}
			catch ( Exception ex ) {
				// If any field fails to read, the fields already read keep their new values, but
				// Parsed still reports Failure.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
}
