/*
 * Reply to SetSaraSingleTableIndex, function 37 on interface id 21, whose only field is a
 * SaraFpgaStatus. Writing is delegated to the status. Reading fills it through Globals.UnPack and
 * then marks Parsed as Complete, or as Failed if an exception escapes.
 */
using System;
using System.ComponentModel;
using System.IO;

using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.EdmTest
{
	#pragma warning disable 1591
	[Response( /* Id = 37 */ )]
	public class SetSaraSingleTableIndex_Response : DeviceResponse<SetSaraSingleTableIndex_Response>
	{
		/// <summary>
		/// A new const hiding the base Id; 37 matches Func_Id and SetSaraSingleTableIndex_Request.
		/// </summary>
		public new const byte Id = (byte)37;
		
		#region Ctors
		public SetSaraSingleTableIndex_Response()
		{
			// Gives a reply built with no arguments a status value to serialize.
			this.status = new SaraFpgaStatus();
			
		}

		public SetSaraSingleTableIndex_Response(SaraFpgaStatus status)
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
		
		/// <summary>
		/// Writes only the status, so the reply body is whatever the status's ToBinaryStream
		/// produces.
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
				
				this.Parsed = ParsedStatus.Complete;
    			#endregion
            }
    		catch (Exception x)
    		{
				// Failed is set before the bare throw, which keeps the original exception and
				// stack trace.
				this.Parsed = ParsedStatus.Failed;	// NB: very dangerous to exit this proc with this => programming errors!!
        		throw;
    		}
		}
	#endregion
	}
	#pragma warning restore 1591
}
