/*
 * Builds the request for function 36 on interface id 21, made of an RfeFpgaDac and a TU16 tables
 * value. ToBinaryStream writes the enum through CalrivoSerializeRoot and then the TU16 through
 * DeviceValueType. ParseBinaryStream reads them back in the same order. Its body has the same
 * shape as those of SetSaraTableSize_Request and SetSaraSingleTableIndex_Request, while Func_Id
 * differs for each.
 */
using System;
using System.ComponentModel;
using System.IO;

using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.EdmTest
{
	#pragma warning disable 1591
	[Request( /* Id = 36 */ )]
	public class SetSaraNumberOfTables_Request : DeviceRequest<SetSaraNumberOfTables_Request>
	{
		public new const byte Id = (byte)36;
		
		#region Ctors
		public SetSaraNumberOfTables_Request()
		{
			// A zero-valued DAC and a fresh TU16 for tables.
			this.dac = (RfeFpgaDac)0;
			this.tables = new TU16();
			
		}

		/// <summary>
		/// No range check: any TU16 passed as tables is stored and sent.
		/// </summary>
		public SetSaraNumberOfTables_Request(RfeFpgaDac dac, TU16 tables)
		{
			this.dac = dac;
			this.tables = tables;
			
		}

		#endregion
		#region Members
		private RfeFpgaDac dac;
		private TU16 tables;
		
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
		public TU16 Tables
		{
			get
			{
				return this.tables;
			}
			set
			{
				this.tables =  value;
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
			get { return 36; }
		}

		public override string Func_Name
		{
			get { return "SetSaraNumberOfTables"; }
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
			// Writes dac first, then tables, and ParseBinaryStream must read them in this order.
			try
			{
				// , dac, RfeFpgaDac, Enum
				CalrivoSerializeRoot.WriteEnum<RfeFpgaDac>(this.dac, writer);
				// , tables, TU16
				((DeviceValueType)this.tables).ToBinaryStream(writer);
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
				// , tables, TU16
				Globals.UnPack(reader, out this.tables);
				#region Whatever actions may come
				
				this.Parsed = ParsedStatus.Complete;
    			#endregion
            }
    		catch (Exception x)
    		{
				// Failed is recorded before the exception is rethrown unchanged.
				this.Parsed = ParsedStatus.Failed;	// NB: very dangerous to exit this proc with this => programming errors!!
        		throw;
    		}
		}
	#endregion
	}
	#pragma warning restore 1591
}
