using System;
using System.ComponentModel;
using Brimeto.Sally.EdmTest;
using Brimeto.Types;
using Brimeto.Types.Devices;
using System.IO;

namespace Brimeto.Sally.EdmTest
{
	/// <summary>
	/// Request for function 119 on interface 21. Its body is one enum naming which converter to
	/// read.
	/// </summary>
	[Request]
	public class ReadSrxAdMonitorReadSequence_Request : DeviceRequest<ReadSrxAdMonitorReadSequence_Request>
	{
		/// <summary>
		/// Shared with the matching response class; both must stay equal to Func_Id.
		/// </summary>
		public const byte Id = 119;

		#region Properties

		#region Property Adc
		private SrxAdId adc;
		/// <summary>
		/// Get/set Adc field
		/// </summary>
		public SrxAdId Adc { get{ return adc; } set { adc = value; } }
		#endregion
		#endregion Properties


		#region Constructor

		public ReadSrxAdMonitorReadSequence_Request() : base()
		{
			// The default constructor selects Adc1, so an unset request always names a valid
			// converter.
			adc = SrxAdId.Adc1; 
		}

		public ReadSrxAdMonitorReadSequence_Request( SrxAdId adc ) : base()
		{
			this.adc = adc; 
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
		override public byte Func_Id { get { return 119; } }
		
		/// <summary>
		/// Returns the function name 
		/// </summary>
		override public String Func_Name { get { return "ReadSrxAdMonitorReadSequence" ; } }
		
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
			// The field order here must match ParseBinaryStream and the device layout.
			try {
				//--- Adc
				CalrivoSerializeRoot.WriteEnum<SrxAdId>(adc, writer);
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
			// Reads the single enum written by ToBinaryStream, in the same order.
			try {
				//Parsing Adc
				adc = (SrxAdId)CalrivoSerializeRoot.ReadEnum<SrxAdId>(reader);

				Parsed = ParsedStatus.Complete;
			}
			catch ( Exception ex ) {
				// Set before rethrowing, so a partly read stream leaves the message marked failed.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
}
