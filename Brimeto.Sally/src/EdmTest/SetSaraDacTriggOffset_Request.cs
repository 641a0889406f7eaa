/*
 * Builds the request for function 34 on interface id 21, whose payload is one TU16 offset. Unlike
 * the DAC requests beside it, it has no RfeFpgaDac selector. ToBinaryStream writes the offset
 * through DeviceValueType, and ParseBinaryStream reads it back with Globals.UnPack and then sets
 * Parsed.
 */
using System;
using System.ComponentModel;
using System.IO;

using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.EdmTest
{
	#pragma warning disable 1591
	[Request( /* Id = 34 */ )]
	public class SetSaraDacTriggOffset_Request : DeviceRequest<SetSaraDacTriggOffset_Request>
	{
		public new const byte Id = (byte)34;
		
		#region Ctors
		public SetSaraDacTriggOffset_Request()
		{
			// A fresh TU16, so a request built without arguments still has an offset to send.
			this.offset = new TU16();
			
		}

		public SetSaraDacTriggOffset_Request(TU16 offset)
		{
			this.offset = offset;
			
		}

		#endregion
		#region Members
		private TU16 offset;
		
		// Not all types gets their DATA from their IMPLEMENTATION members
		public TU16 Offset
		{
			get
			{
				return this.offset;
			}
			set
			{
				this.offset =  value;
			}
		}
		
		
		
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
			get { return 34; }
		}

		public override string Func_Name
		{
			get { return "SetSaraDacTriggOffset"; }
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
			// The offset is the whole body this method writes, so the output is only as long as
			// TU16 writes it.
			try
			{
				// , offset, TU16
				((DeviceValueType)this.offset).ToBinaryStream(writer);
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
				// , offset, TU16
				Globals.UnPack(reader, out this.offset);
				#region Whatever actions may come
				
				this.Parsed = ParsedStatus.Complete;
    			#endregion
            }
    		catch (Exception x)
    		{
				// Failed is set before rethrowing, so the object records the incomplete read even
				// though the caller also gets the exception.
				this.Parsed = ParsedStatus.Failed;	// NB: very dangerous to exit this proc with this => programming errors!!
        		throw;
    		}
		}
	#endregion
	}
	#pragma warning restore 1591
}
