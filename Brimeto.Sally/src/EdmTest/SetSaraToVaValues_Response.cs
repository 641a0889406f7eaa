/*
 * Reply to SetSaraToVaValues, function 38 on interface id 21, which carries a SaraFpgaStatus
 * unlike its empty request. ToBinaryStream delegates to that status. ParseBinaryStream fills it
 * with Globals.UnPack before setting Parsed.
 */
using System;
using System.ComponentModel;
using System.IO;

using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.EdmTest
{
	#pragma warning disable 1591
	[Response( /* Id = 38 */ )]
	public class SetSaraToVaValues_Response : DeviceResponse<SetSaraToVaValues_Response>
	{
		/// <summary>
		/// Hides the base Id; 38 agrees with Func_Id and SetSaraToVaValues_Request.
		/// </summary>
		public new const byte Id = (byte)38;
		
		#region Ctors
		public SetSaraToVaValues_Response()
		{
			// A default status for a reply built without arguments, so there is something to
			// write.
			this.status = new SaraFpgaStatus();
			
		}

		public SetSaraToVaValues_Response(SaraFpgaStatus status)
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
		
		/// <summary>
		/// Writes only the status; the matching request, by contrast, writes nothing.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// , status, SaraFpgaStatus
				this.status.ToBinaryStream(writer);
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
				// , status, SaraFpgaStatus
				Globals.UnPack(reader, out this.status);
				#region Whatever actions may come
				
				// Reached only after UnPack returns, so Complete means the status was filled.
				this.Parsed = ParsedStatus.Complete;
    			#endregion
            }
    		catch (Exception x)
    		{
				// Failed is set, then the bare throw rethrows the original exception to the
				// caller.
				this.Parsed = ParsedStatus.Failed;	// NB: very dangerous to exit this proc with this => programming errors!!
        		throw;
    		}
		}
	#endregion
	}
	#pragma warning restore 1591
}
