using System;
using System.ComponentModel;
using Brimeto.Sally.EdmTest;
using Brimeto.Types;
using Brimeto.Types.Devices;
using System.IO;

namespace Brimeto.Sally.EdmTest
{
	/// <summary>
	/// Request for function 122 on interface 21. It carries a store flag and a TU32 power value.
	/// </summary>
	[Request]
	public class SetPreAmpWantedPower_Request : DeviceRequest<SetPreAmpWantedPower_Request>
	{
		/// <summary>
		/// Paired with SetPreAmpWantedPower_Response by this shared Id.
		/// </summary>
		public const byte Id = 122;

		#region Properties

		#region Property StoreStatic
		private TBool storeStatic;
		/// <summary>
		/// Get/set StoreStatic field
		/// </summary>
		public TBool StoreStatic { get{ return storeStatic; } set { storeStatic = value; } }
		#endregion

		#region Property Power
		private TU32 power;
		/// <summary>
		/// Get/set Power field
		/// </summary>
		public TU32 Power { get{ return power; } set { power = value; } }
		#endregion
		#endregion Properties


		#region Constructor

		/// <summary>
		/// The default constructor gives both fields fresh default values, so the request can be
		/// serialized as is.
		/// </summary>
		public SetPreAmpWantedPower_Request() : base()
		{
			storeStatic = new TBool(); 
			power = new TU32(); 
		}

		public SetPreAmpWantedPower_Request( TBool storeStatic, TU32 power ) : base()
		{
			this.storeStatic = storeStatic; 
			this.power = power; 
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
		override public byte Func_Id { get { return 122; } }
		
		/// <summary>
		/// Returns the function name 
		/// </summary>
		override public String Func_Name { get { return "SetPreAmpWantedPower" ; } }
		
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
			// StoreStatic goes before Power; ParseBinaryStream reads them in the same order.
			try {
				//--- StoreStatic
				storeStatic.ToBinaryStream(writer);
				//--- Power
				power.ToBinaryStream(writer);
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
			// Both fields are read in write order. A short stream throws and sets Parsed to
			// Failure.
			try {
				//--- StoreStatic
				Globals.UnPack(reader, out storeStatic);
				//--- Power
				Globals.UnPack(reader, out power);

				Parsed = ParsedStatus.Complete;
			}
			catch ( Exception ex ) {
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
}
