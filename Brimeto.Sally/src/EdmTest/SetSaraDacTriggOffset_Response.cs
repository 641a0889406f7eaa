/*
 * Reply to SetSaraDacTriggOffset, function 34 on interface id 21, carrying just a SaraFpgaStatus.
 * ToBinaryStream and ParseBinaryStream each handle that one field. The parse step sets Parsed to
 * Complete on success, or to Failed before the exception is passed on.
 */
using System;
using System.ComponentModel;
using System.IO;

using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.EdmTest
{
	#pragma warning disable 1591
	[Response( /* Id = 34 */ )]
	public class SetSaraDacTriggOffset_Response : DeviceResponse<SetSaraDacTriggOffset_Response>
	{
		/// <summary>
		/// Shadows the base Id through new, and stays in step with Func_Id and
		/// SetSaraDacTriggOffset_Request, all 34.
		/// </summary>
		public new const byte Id = (byte)34;
		
		#region Ctors
		public SetSaraDacTriggOffset_Response()
		{
			// A default status, so serializing a reply built with no arguments has a value to
			// write.
			this.status = new SaraFpgaStatus();
			
		}

		public SetSaraDacTriggOffset_Response(SaraFpgaStatus status)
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
			get { return 34; }
		}

		public override string Func_Name
		{
			get { return "SetSaraDacTriggOffset"; }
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
		
		/// <summary>
		/// Reads the status first and sets Parsed to Complete only afterwards; an error from UnPack
		/// skips that step.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// , status, SaraFpgaStatus
				Globals.UnPack(reader, out this.status);
				#region Whatever actions may come
				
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
