/*
 * Builds the request for function 35 on interface id 21, which names one RfeFpgaDac and two TU16
 * values, fixStart and end. The body is the enum, then fixStart, then end. ToBinaryStream writes
 * in that order and ParseBinaryStream reads in it, so reordering only one method would make the
 * two TU16 fields trade places without any error. Parsed ends as Complete after all three reads,
 * or as Failed if any of them throws.
 */
using System;
using System.ComponentModel;
using System.IO;

using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.EdmTest
{
	#pragma warning disable 1591
	[Request( /* Id = 35 */ )]
	public class SetSaraFixStartEnd_Request : DeviceRequest<SetSaraFixStartEnd_Request>
	{
		public new const byte Id = (byte)35;
		
		#region Ctors
		public SetSaraFixStartEnd_Request()
		{
			// A zero-valued enum plus two fresh TU16 values, so every field has something to
			// serialize.
			this.dac = (RfeFpgaDac)0;
			this.fixStart = new TU16();
			this.end = new TU16();
			
		}

		/// <summary>
		/// Stores the three arguments without checking them; nothing here compares fixStart with
		/// end.
		/// </summary>
		public SetSaraFixStartEnd_Request(RfeFpgaDac dac, TU16 fixStart, TU16 end)
		{
			this.dac = dac;
			this.fixStart = fixStart;
			this.end = end;
			
		}

		#endregion
		#region Members
		private RfeFpgaDac dac;
		private TU16 fixStart;
		private TU16 end;
		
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
		public TU16 FixStart
		{
			get
			{
				return this.fixStart;
			}
			set
			{
				this.fixStart =  value;
			}
		}
		public TU16 End
		{
			get
			{
				return this.end;
			}
			set
			{
				this.end =  value;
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
			get { return 35; }
		}

		public override string Func_Name
		{
			get { return "SetSaraFixStartEnd"; }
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
				// , dac, RfeFpgaDac, Enum
				CalrivoSerializeRoot.WriteEnum<RfeFpgaDac>(this.dac, writer);
				// , fixStart, TU16
				((DeviceValueType)this.fixStart).ToBinaryStream(writer);
				// , end, TU16
				((DeviceValueType)this.end).ToBinaryStream(writer);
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
				// , fixStart, TU16
				Globals.UnPack(reader, out this.fixStart);
				// , end, TU16
				Globals.UnPack(reader, out this.end);
				#region Whatever actions may come
				
				// Set only once end, the last field, has been read.
				this.Parsed = ParsedStatus.Complete;
    			#endregion
            }
    		catch (Exception x)
    		{
				// Rethrows after marking Failed, and any fields already read before the error keep
				// their new values.
				this.Parsed = ParsedStatus.Failed;	// NB: very dangerous to exit this proc with this => programming errors!!
        		throw;
    		}
		}
	#endregion
	}
	#pragma warning restore 1591
}
