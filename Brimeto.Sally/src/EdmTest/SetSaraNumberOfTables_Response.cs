/*
 * Reply to SetSaraNumberOfTables, function 36 on interface id 21, holding a single SaraFpgaStatus.
 * ToBinaryStream delegates writing to that status. ParseBinaryStream reads it with Globals.UnPack
 * and sets Parsed to Complete, or to Failed before rethrowing.
 */
using System;
using System.ComponentModel;
using System.IO;

using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.EdmTest
{
	#pragma warning disable 1591
	[Response( /* Id = 36 */ )]
	public class SetSaraNumberOfTables_Response : DeviceResponse<SetSaraNumberOfTables_Response>
	{
		/// <summary>
		/// Hides the base Id, and stays at 36 like Func_Id and the request class.
		/// </summary>
		public new const byte Id = (byte)36;
		
		#region Ctors
		public SetSaraNumberOfTables_Response()
		{
			this.status = new SaraFpgaStatus();
			
		}

		/// <summary>
		/// Stores the supplied status unchanged for later serialization.
		/// </summary>
		public SetSaraNumberOfTables_Response(SaraFpgaStatus status)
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
		
		/// <summary>
		/// The body is only the status, with nothing written before or after it by this method.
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
				
				// Reached only after UnPack returns, so Complete implies the status field was
				// filled.
				this.Parsed = ParsedStatus.Complete;
    			#endregion
            }
    		catch (Exception x)
    		{
				// The bare throw rethrows the original exception, so callers see both it and
				// Failed.
				this.Parsed = ParsedStatus.Failed;	// NB: very dangerous to exit this proc with this => programming errors!!
        		throw;
    		}
		}
	#endregion
	}
	#pragma warning restore 1591
}
