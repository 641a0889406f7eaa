/*
 * Defines a reply packet for function 14 on interface 43 that has an empty body. Packing writes no
 * bytes. Parsing consumes none and marks the packet complete, so the packet's meaning comes
 * entirely from its function number, interface number and name.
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
    public class ServoSpeed_Response : DeviceResponse<ServoSpeed_Response>
    {
		/// <summary>
		/// Holds the same 14 that Func_Id returns, so the two must change together.
		/// </summary>
		public const byte Id = 14;

		
		public ServoSpeed_Response()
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
				return 14;
			}
		}
		public override string Func_Name
		{
			get
			{
				return "ServoSpeed";
			}
		}
		public override byte Func_InterfaceId
		{
			get
			{
				// Interface 43 is shared by the LaserOn, LaserOff, MeasureDistance and ServoSpeed
				// packets.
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
