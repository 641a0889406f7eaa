/*
 * Reply to SetSaraTableSize, function 31 on interface id 21, holding one SaraFpgaStatus.
 * ToBinaryStream hands the writer to the status. ParseBinaryStream reads it through Globals.UnPack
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
	[Response( /* Id = 31 */ )]
	public class SetSaraTableSize_Response : DeviceResponse<SetSaraTableSize_Response>
	{
		/// <summary>
		/// Hides the base Id; 31 here agrees with Func_Id and SetSaraTableSize_Request.
		/// </summary>
		public new const byte Id = (byte)31;
		
		#region Ctors
		public SetSaraTableSize_Response()
		{
			// A default status, so a reply made without arguments can still be written.
			this.status = new SaraFpgaStatus();
			
		}

		/// <summary>
		/// Keeps the supplied status as is for ToBinaryStream to write.
		/// </summary>
		public SetSaraTableSize_Response(SaraFpgaStatus status)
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
				
				// Only reached when UnPack did not throw, so Complete means the status was read.
				this.Parsed = ParsedStatus.Complete;
    			#endregion
            }
    		catch (Exception x)
    		{
				// Failed is set first, then the bare throw passes on the original exception.
				this.Parsed = ParsedStatus.Failed;	// NB: very dangerous to exit this proc with this => programming errors!!
        		throw;
    		}
		}
	#endregion
	}
	#pragma warning restore 1591
}
