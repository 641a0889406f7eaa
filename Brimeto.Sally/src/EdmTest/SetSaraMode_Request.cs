/*
 * Builds the request for function 32 on interface id 21, pairing an RfeFpgaDac with an
 * RfeFpgaDacMode. Both fields are enums and go through CalrivoSerializeRoot. Sending uses
 * WriteEnum for dac and then mode. Parsing uses ReadEnum in the same order and casts each result
 * back to its enum type. Parsed becomes Complete after both reads, or Failed if either throws.
 */
using System;
using System.ComponentModel;
using System.IO;

using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.EdmTest
{
	#pragma warning disable 1591
	[Request( /* Id = 32 */ )]
	public class SetSaraMode_Request : DeviceRequest<SetSaraMode_Request>
	{
		public new const byte Id = (byte)32;
		
		#region Ctors
		public SetSaraMode_Request()
		{
			// Without arguments, the request targets the zero-valued DAC and mode Ac.
			this.dac = (RfeFpgaDac)0;
			this.mode = (RfeFpgaDacMode)RfeFpgaDacMode.Ac;
			
		}

		/// <summary>
		/// Stores both enums as passed; neither is checked against the named members.
		/// </summary>
		public SetSaraMode_Request(RfeFpgaDac dac, RfeFpgaDacMode mode)
		{
			this.dac = dac;
			this.mode = mode;
			
		}

		#endregion
		#region Members
		private RfeFpgaDac dac;
		private RfeFpgaDacMode mode;
		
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
		public RfeFpgaDacMode Mode
		{
			get
			{
				return this.mode;
			}
			set
			{
				this.mode =  value;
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
			get { return 32; }
		}

		public override string Func_Name
		{
			get { return "SetSaraMode"; }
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
		
		/// <summary>
		/// Order matters: dac is written before mode, and ParseBinaryStream reads them in that
		/// order.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// , dac, RfeFpgaDac, Enum
				CalrivoSerializeRoot.WriteEnum<RfeFpgaDac>(this.dac, writer);
				// , mode, RfeFpgaDacMode, Enum
				CalrivoSerializeRoot.WriteEnum<RfeFpgaDacMode>(this.mode, writer);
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
				// , mode, RfeFpgaDacMode, Enum
				this.mode = (RfeFpgaDacMode)CalrivoSerializeRoot.ReadEnum<RfeFpgaDacMode>(reader);
				#region Whatever actions may come
				
				this.Parsed = ParsedStatus.Complete;
    			#endregion
            }
    		catch (Exception x)
    		{
				// Failed is set before the rethrow; dac may already hold a new value if only the
				// mode read failed.
				this.Parsed = ParsedStatus.Failed;	// NB: very dangerous to exit this proc with this => programming errors!!
        		throw;
    		}
		}
	#endregion
	}
	#pragma warning restore 1591
}
