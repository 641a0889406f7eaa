using System;
using System.ComponentModel;
using Brimeto.Sally.EdmTest;
using Brimeto.Types;
using Brimeto.Types.Devices;
using System.IO;

namespace Brimeto.Sally.EdmTest
{
	/// <summary>
	/// Request for function 123 on interface 21. Its layout matches function 122: a store flag,
	/// then a TU32 power value.
	/// </summary>
	[Request]
	public class SetBoostAmpWantedPower_Request : DeviceRequest<SetBoostAmpWantedPower_Request>
	{
		/// <summary>
		/// Paired with SetBoostAmpWantedPower_Response by this shared Id.
		/// </summary>
		public const byte Id = 123;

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
		/// Both fields get default values, so an unset request still serializes.
		/// </summary>
		public SetBoostAmpWantedPower_Request() : base()
		{
			storeStatic = new TBool(); 
			power = new TU32(); 
		}

		public SetBoostAmpWantedPower_Request( TBool storeStatic, TU32 power ) : base()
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
		override public byte Func_Id { get { return 123; } }
		
		/// <summary>
		/// Returns the function name 
		/// </summary>
		override public String Func_Name { get { return "SetBoostAmpWantedPower" ; } }
		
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
			// StoreStatic first, then Power. This order must match ParseBinaryStream.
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
			// Reads in the same order as ToBinaryStream. Any exception marks Parsed as Failure.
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
