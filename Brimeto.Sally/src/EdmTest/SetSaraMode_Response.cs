/*
 * Reply to SetSaraMode, function 32 on interface id 21, whose single field is a SaraFpgaStatus.
 * ToBinaryStream hands the writer to that status. ParseBinaryStream fills it with Globals.UnPack
 * before setting Parsed.
 */
using System;
using System.ComponentModel;
using System.IO;

using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.EdmTest
{
	#pragma warning disable 1591
	[Response( /* Id = 32 */ )]
	public class SetSaraMode_Response : DeviceResponse<SetSaraMode_Response>
	{
		/// <summary>
		/// Hides the base Id; 32 matches Func_Id and SetSaraMode_Request.
		/// </summary>
		public new const byte Id = (byte)32;
		
		#region Ctors
		public SetSaraMode_Response()
		{
			// A default status for a reply made with no arguments, so writing it has data.
			this.status = new SaraFpgaStatus();
			
		}

		public SetSaraMode_Response(SaraFpgaStatus status)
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
				
				// Only reached once the status is unpacked; any exception from UnPack goes to the
				// catch instead.
				this.Parsed = ParsedStatus.Complete;
    			#endregion
            }
    		catch (Exception x)
    		{
				// Sets Failed, then the bare throw keeps the original exception and stack trace
				// for the caller.
				this.Parsed = ParsedStatus.Failed;	// NB: very dangerous to exit this proc with this => programming errors!!
        		throw;
    		}
		}
	#endregion
	}
	#pragma warning restore 1591
}
