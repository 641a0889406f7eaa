/*
 * Builds the request for function 37 on interface id 21: an RfeFpgaDac and a TU16 index. Sending
 * writes the enum through CalrivoSerializeRoot.WriteEnum and then the index through
 * DeviceValueType. Parsing reads the enum with ReadEnum, casts it back and unpacks the index, so
 * both methods share one field order. Parsed becomes Complete only after both reads.
 */
using System;
using System.ComponentModel;
using System.IO;

using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.EdmTest
{
	#pragma warning disable 1591
	[Request( /* Id = 37 */ )]
	public class SetSaraSingleTableIndex_Request : DeviceRequest<SetSaraSingleTableIndex_Request>
	{
		public new const byte Id = (byte)37;
		
		#region Ctors
		public SetSaraSingleTableIndex_Request()
		{
			// The default request has a zero-valued DAC and a fresh TU16 index.
			this.dac = (RfeFpgaDac)0;
			this.index = new TU16();
			
		}

		/// <summary>
		/// Any index is accepted here; nothing in this class checks it against a table count.
		/// </summary>
		public SetSaraSingleTableIndex_Request(RfeFpgaDac dac, TU16 index)
		{
			this.dac = dac;
			this.index = index;
			
		}

		#endregion
		#region Members
		private RfeFpgaDac dac;
		private TU16 index;
		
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
		public TU16 Index
		{
			get
			{
				return this.index;
			}
			set
			{
				this.index =  value;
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
			get { return 37; }
		}

		public override string Func_Name
		{
			get { return "SetSaraSingleTableIndex"; }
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
			// The enum goes first and the index second, the order ParseBinaryStream expects.
			try
			{
				// , dac, RfeFpgaDac, Enum
				CalrivoSerializeRoot.WriteEnum<RfeFpgaDac>(this.dac, writer);
				// , index, TU16
				((DeviceValueType)this.index).ToBinaryStream(writer);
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
				// , index, TU16
				Globals.UnPack(reader, out this.index);
				#region Whatever actions may come
				
				this.Parsed = ParsedStatus.Complete;
    			#endregion
            }
    		catch (Exception x)
    		{
				// If the index read throws, dac has already been replaced; Parsed is set to Failed
				// and the exception rethrown.
				this.Parsed = ParsedStatus.Failed;	// NB: very dangerous to exit this proc with this => programming errors!!
        		throw;
    		}
		}
	#endregion
	}
	#pragma warning restore 1591
}
