/*
 * Builds the request for function 31 on interface id 21, carrying an RfeFpgaDac and a TU16 size.
 * ToBinaryStream emits dac through CalrivoSerializeRoot.WriteEnum and then size through
 * DeviceValueType. ParseBinaryStream reads them back in the same order and records the outcome in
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
	[Request( /* Id = 31 */ )]
	public class SetSaraTableSize_Request : DeviceRequest<SetSaraTableSize_Request>
	{
		public new const byte Id = (byte)31;
		
		#region Ctors
		public SetSaraTableSize_Request()
		{
			// A zero-valued DAC and a fresh TU16 size for a request built without arguments.
			this.dac = (RfeFpgaDac)0;
			this.size = new TU16();
			
		}

		/// <summary>
		/// Stores both values as given; size is not checked against any limit here.
		/// </summary>
		public SetSaraTableSize_Request(RfeFpgaDac dac, TU16 size)
		{
			this.dac = dac;
			this.size = size;
			
		}

		#endregion
		#region Members
		private RfeFpgaDac dac;
		private TU16 size;
		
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
		public TU16 Size
		{
			get
			{
				return this.size;
			}
			set
			{
				this.size =  value;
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
			get { return 31; }
		}

		public override string Func_Name
		{
			get { return "SetSaraTableSize"; }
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
			// dac comes before size; swapping these without changing ParseBinaryStream would
			// misread both fields.
			try
			{
				// , dac, RfeFpgaDac, Enum
				CalrivoSerializeRoot.WriteEnum<RfeFpgaDac>(this.dac, writer);
				// , size, TU16
				((DeviceValueType)this.size).ToBinaryStream(writer);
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
				// , size, TU16
				Globals.UnPack(reader, out this.size);
				#region Whatever actions may come
				
				// Set only after size, the last field, has been unpacked.
				this.Parsed = ParsedStatus.Complete;
    			#endregion
            }
    		catch (Exception x)
    		{
				// Records Failed, then rethrows the same exception to the caller.
				this.Parsed = ParsedStatus.Failed;	// NB: very dangerous to exit this proc with this => programming errors!!
        		throw;
    		}
		}
	#endregion
	}
	#pragma warning restore 1591
}
