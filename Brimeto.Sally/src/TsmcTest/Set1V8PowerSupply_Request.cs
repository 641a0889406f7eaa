using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

using Brimeto.Core.DeviceCommon;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.TsmcTest
{
	/// <summary>
    /// The request for command <see cref="Brimeto.Sally.TsmcTest.Set1V8PowerSupply_Response">Set1V8PowerSupply_Response</see>.
	/// <para>
    /// Switch the Configurable Power Supply (CPS) 1.8V output ON/OFF.
	/// </para>
	/// <para>Auto-generated class by Framework Version: 1.0.742.24454T</para>
	/// </summary>
	/// <preliminary/>
	[Request]
	public class Set1V8PowerSupply_Request:
		DeviceRequest<Set1V8PowerSupply_Request> 
	{

		/// <remarks/>
		public new const byte Id = 2;

		/// <summary>
		/// This single flag is the whole request body.
		/// </summary>
		private Brimeto.Types.TBool onOff;



		/// <summary>
		/// Constructor for Set1V8PowerSupply_Request
		/// <para/>
		/// auto-generated
		/// </summary>
		public Set1V8PowerSupply_Request ()
			: base()
		{
			// The flag gets an instance so ToBinaryStream has something to write even if OnOff is
			// never set.
			this.onOff =  new TBool();

		}

		/// <summary>
		/// Constructor for Set1V8PowerSupply_Request
		/// <para/>
		/// auto-generated
		/// </summary>
		/// <param name=" onOff"> </param>
		public Set1V8PowerSupply_Request (
			Brimeto.Types.TBool onOff)
			: base()
		{
			this.onOff = onOff;

		}

		/// <summary>
		/// Gets/Sets OnOff
		/// <para/>
		/// auto-generated
		/// </summary>
		public Brimeto.Types.TBool OnOff
		{
			get {return this.onOff;}
			set {this.onOff = value;}
		}


		/// <summary>
		/// Set1V8PowerSupply_Request Marked as internal.
		/// <para>
		/// It will not be shown for clients.
		/// </para>
		/// <para/>
		/// auto-generated
		/// </summary>
		[DefaultValue(false)]
		public override bool IsInternal {
			get
			{
				return false;
			}
		}

		///<summary />
		/// <remarks/>
		public override byte Func_Id 
		{
			// Id 2 and interface id 43 match Set1V8PowerSupply_Response. Keep both classes equal
			// when changing either.
			get { return Id; }
		}
	
		///<summary />
		/// <remarks/>
		public override string Func_Name 
		{
			get { return "Set1V8PowerSupply"; }
		}

		///<summary />
		/// <remarks/>
		public override byte Func_InterfaceId
		{
			get { return 43; }
		}


		/// <summary>
		/// Timeout value used by client.
		/// </summary>
		/// <remarks/>
		public override Brimeto.Types.TU16 DefaultTimeOut
		{
			get
			{
				return (Brimeto.Types.TU16)(ushort)0;
			}
		}

		/// <summary>
		/// The method is used to convert Set1V8PowerSupply_Request from a managed structure into a byte 
		/// stream. Serialization of Set1V8PowerSupply_Request
		/// </summary>
		/// <returns>Byte stream for Set1V8PowerSupply_Request</returns>
		/// <remarks/>
		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				// Only the flag is written. ParseBinaryStream reads exactly this one value back.
				this.onOff.ToBinaryStream(writer);
	
			}
			catch (Exception)
			{
				throw;
			}
	
		}
		
		/// <summary>
		/// Parses the Set1V8PowerSupply_Request binary stream into Set1V8PowerSupply_Request.
		/// </summary>
		/// <remarks/>
		/// <param name="count">Length of the streams</param>
		/// <param name="reader">Start postion of stream</param>
		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				Globals.UnPack<Brimeto.Types.TBool>(reader, out this.onOff );


				// Parsed becomes Ok only after the flag is read. A failure sets Error and
				// rethrows.
				this.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				this.Parsed = ParsedStatus.Failed;
	
				throw;
			}
		}
				
    }
}
