/*
 * Carries the reply to function 30 on interface id 21. Its only content is a SaraFpgaStatus, which
 * is written to a binary stream and read back from one. The class plugs into the DeviceResponse
 * base through its overrides: Func_Id, Func_Name and Func_InterfaceId identify the message.
 * ToBinaryStream and ParseBinaryStream must keep the same field order, so each reads what the
 * other writes.
 */
using System;
using System.ComponentModel;
using System.IO;

using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.EdmTest
{
	#pragma warning disable 1591
	[Response( /* Id = 30 */ )]
	public class RfeFpgaLoadTableCustomSize_Response : DeviceResponse<RfeFpgaLoadTableCustomSize_Response>
	{
		/// <summary>
		/// Hides the base Id with new, and holds the same 30 that Func_Id returns and the attribute
		/// notes.
		/// </summary>
		public new const byte Id = (byte)30;
		
		#region Ctors
		public RfeFpgaLoadTableCustomSize_Response()
		{
			// Gives a reply built without arguments a status value, so ToBinaryStream has
			// something to write.
			this.status = new SaraFpgaStatus();
			
		}

		public RfeFpgaLoadTableCustomSize_Response(SaraFpgaStatus status)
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
			get { return 30; }
		}

		public override string Func_Name
		{
			get { return "RfeFpgaLoadTableCustomSize"; }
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
				
				// Set only after the status has been read without an exception, so Complete means
				// the field was filled.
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
