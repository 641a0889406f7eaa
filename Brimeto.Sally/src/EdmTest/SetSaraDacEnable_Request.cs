/*
 * Builds the request for function 33 on interface id 21, which carries an RfeFpgaDac enum and a
 * TBool. ToBinaryStream writes dac and then enable, and ParseBinaryStream reads them back in that
 * same order. Reordering only one side would read the enum's bytes as the flag and the flag's as
 * the enum. A successful parse marks Parsed as Complete, while a thrown error marks it Failed and
 * passes the exception on.
 */
using System;
using System.ComponentModel;
using System.IO;

using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.EdmTest
{
	#pragma warning disable 1591
	[Request( /* Id = 33 */ )]
	public class SetSaraDacEnable_Request : DeviceRequest<SetSaraDacEnable_Request>
	{
		public new const byte Id = (byte)33;
		
		#region Ctors
		public SetSaraDacEnable_Request()
		{
			// (RfeFpgaDac)0 is the enum's zero value, which C# allows even if no named member has
			// that value.
			this.dac = (RfeFpgaDac)0;
			this.enable = new TBool();
			
		}

		public SetSaraDacEnable_Request(RfeFpgaDac dac, TBool enable)
		{
			this.dac = dac;
			this.enable = enable;
			
		}

		#endregion
		#region Members
		private RfeFpgaDac dac;
		private TBool enable;
		
		// Not all types gets their DATA from their IMPLEMENTATION members
		public RfeFpgaDac Dac
		{
			get
			{
				return this.dac;
			}
			set
			{
				this.dac =  value;
			}
		}
		public TBool Enable
		{
			get
			{
				return this.enable;
			}
			set
			{
				this.enable =  value;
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
			get { return 33; }
		}

		public override string Func_Name
		{
			get { return "SetSaraDacEnable"; }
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
			// dac goes first through CalrivoSerializeRoot.WriteEnum, then enable through
			// DeviceValueType, matching the two reads in ParseBinaryStream.
			try
			{
				// , dac, RfeFpgaDac, Enum
				CalrivoSerializeRoot.WriteEnum<RfeFpgaDac>(this.dac, writer);
				// , enable, TBool
				((DeviceValueType)this.enable).ToBinaryStream(writer);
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
				// , dac, RfeFpgaDac, Enum
				this.dac = (RfeFpgaDac)CalrivoSerializeRoot.ReadEnum<RfeFpgaDac>(reader);
				// , enable, TBool
				Globals.UnPack(reader, out this.enable);
				#region Whatever actions may come
				
				this.Parsed = ParsedStatus.Complete;
    			#endregion
            }
    		catch (Exception x)
    		{
				// Failed is recorded before the bare throw, which rethrows the same exception with
				// its original stack trace. A caller that catches it can still see the parse did
				// not finish.
				this.Parsed = ParsedStatus.Failed;	// NB: very dangerous to exit this proc with this => programming errors!!
        		throw;
    		}
		}
	#endregion
	}
	#pragma warning restore 1591
}
