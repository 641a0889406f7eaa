/*
 * Defines the reply packet for function 15 on interface 43, with an empty body that mirrors
 * LaserOn_Request. Packing writes no bytes, and parsing consumes none before setting the parse
 * status to complete. The function number, interface number and name match the request, which is
 * how the two correspond.
 */
using System;
using System.ComponentModel;
using System.IO;


using System.CodeDom.Compiler;

using Brimeto.Types;
using Brimeto.Core;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.TsmcTest
{
    [Response]
    public class LaserOn_Response : DeviceResponse<LaserOn_Response>
    {
		/// <summary>
		/// Holds the same 15 that Func_Id returns and that LaserOn_Request uses, so all of them
		/// must change together.
		/// </summary>
		public const byte Id = 15;

		
		public LaserOn_Response()
			: base()
		{
			
		}

        #region IDevicePacket implementation

		/// <summary>
		/// The DefaultValue attribute agrees with the constant false that the getter returns.
		/// </summary>
		[DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}
		public override byte Func_Id
		{
			get
			{
				return 15;
			}
		}
		public override string Func_Name
		{
			get
			{
				return "LaserOn";
			}
		}
		public override byte Func_InterfaceId
		{
			get
			{
				// Same interface number as the request and as the other packets in this namespace.
				return 43;
			}
		}
		public override TU16 DefaultTimeOut
		{
			get
			{
				return 0;
			}
		}

		/* ********************************************************************************/
		/* The Function that pack the response into an output stream.*/
		/* ********************************************************************************/
        public override void ToBinaryStream(BinaryWriter writer)
        {
            // Writes no bytes, so the response body is empty; any exception is rethrown unchanged.
            try
            {
            }
            catch (System.Exception)
            {
                throw;
            }
        }

		/* ********************************************************************************/
		/* The Function that parse the response from an input stream.*/
		/* ********************************************************************************/
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
				// Reads nothing from reader and ignores count, so no stream position changes
				// before the status becomes complete.
				Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                // Sets the failed status first so that it survives while the exception is
                // rethrown.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

		#endregion

    }
}
