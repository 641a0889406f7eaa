/*
 * Builds the request for function 38 on interface id 21, which has no fields. ToBinaryStream
 * writes nothing to the writer. ParseBinaryStream consumes nothing from the reader and only sets
 * Parsed to Complete, so for these methods the body is empty.
 */
using System;
using System.ComponentModel;
using System.IO;

using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.EdmTest
{
	#pragma warning disable 1591
	[Request( /* Id = 38 */ )]
	public class SetSaraToVaValues_Request : DeviceRequest<SetSaraToVaValues_Request>
	{
		public new const byte Id = (byte)38;
		
		#region Ctors
		/// <summary>
		/// Nothing to initialize, since the request carries no data.
		/// </summary>
		public SetSaraToVaValues_Request()
		{
		}

		#endregion
		#region Members
		
		
		#endregion
		#region Injected Codes
		
		#endregion
		#region IDevUnit Members

		[DefaultValue( false )]
		public override bool IsInternal
		{
			get { return false; }
		}
		
		public override byte Func_Id
		{
			get { return 38; }
		}

		public override string Func_Name
		{
			get { return "SetSaraToVaValues"; }
		}
		
		public override byte Func_InterfaceId
		{
			get { return 21; }
		}
		
		public override TU16 DefaultTimeOut
		{
			get { return 0;}
		}
		
		#endregion
		#region Methods
		
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
			}
			catch (Exception x)
			{
        		throw;
    		}
		}
		
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				#region Whatever actions may come
				
				// Reached on every call, since no read happens before it.
				this.Parsed = ParsedStatus.Complete;
    			#endregion
            }
    		catch (Exception x)
    		{
				this.Parsed = ParsedStatus.Failed;	// NB: very dangerous to exit this proc with this => programming errors!!
        		throw;
    		}
		}
	#endregion
	}
	#pragma warning restore 1591
}
