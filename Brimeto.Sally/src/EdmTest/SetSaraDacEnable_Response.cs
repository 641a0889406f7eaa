/*
 * Holds the reply to SetSaraDacEnable, function 33 on interface id 21, whose only payload is a
 * SaraFpgaStatus. Sending writes that status through its own ToBinaryStream. Receiving fills it
 * with Globals.UnPack and then records the parse result in Parsed.
 */
using System;
using System.ComponentModel;
using System.IO;

using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.EdmTest
{
	#pragma warning disable 1591
	[Response( /* Id = 33 */ )]
	public class SetSaraDacEnable_Response : DeviceResponse<SetSaraDacEnable_Response>
	{
		/// <summary>
		/// Keep this equal to Func_Id below; both are 33, as in SetSaraDacEnable_Request.
		/// </summary>
		public new const byte Id = (byte)33;
		
		#region Ctors
		public SetSaraDacEnable_Response()
		{
			this.status = new SaraFpgaStatus();
			
		}

		/// <summary>
		/// Stores the given status as is, and ToBinaryStream later calls straight into it.
		/// </summary>
		public SetSaraDacEnable_Response(SaraFpgaStatus status)
		{
			this.status = status;
			
		}

		#endregion
		#region Members
		private SaraFpgaStatus status;
		
		// Not all types gets their DATA from their IMPLEMENTATION members
		public SaraFpgaStatus Status
		{
			get
			{
				return this.status;
			}
			set
			{
				this.status =  value;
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
			try
			{
				// , status, SaraFpgaStatus
				this.status.ToBinaryStream(writer);
    		}
    		catch (Exception x)
    		{
        		// Rethrows with a bare throw, so an exception from the status writer reaches the
        		// caller unchanged.
        		throw;
    		}
		}
		
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// , status, SaraFpgaStatus
				Globals.UnPack(reader, out this.status);
				#region Whatever actions may come
				
				// Reached only when UnPack returned without throwing, so Complete means the status
				// was read.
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
