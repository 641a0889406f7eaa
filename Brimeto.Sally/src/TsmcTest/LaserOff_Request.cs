/*
 * Defines the request packet for function 16 on interface 43, which carries no payload: packing
 * writes no bytes, and parsing reads none before marking the packet complete. It pairs with
 * LaserOff_Response, which uses the same function number, interface number and name.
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
	[Request]
	public class LaserOff_Request : DeviceRequest<LaserOff_Request>
    {
		/// <summary>
		/// Holds the same 16 that Func_Id returns, so the two must change together.
		/// </summary>
		public const byte Id = 16;

		public LaserOff_Request()
			: base()
		{
			
		}

        #region IDevicePacket implementation

		/// <summary>
		/// The DefaultValue attribute matches the constant false that the getter returns.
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
				return 16;
			}
		}
		public override string Func_Name
		{
			get
			{
				return "LaserOff";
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
		/* The Function that pack the request into an output stream.*/
		/* ********************************************************************************/
        public override void ToBinaryStream(BinaryWriter writer)
        {
            // Writes nothing, so the request body is empty; any exception is rethrown unchanged.
            try
            {
            }
            catch (System.Exception)
            {
                throw;
            }
        }

		/* ********************************************************************************/
		/* The Function that parse the request from an input stream.*/
		/* ********************************************************************************/
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
				// Ignores reader and count, consumes no bytes and reports a complete parse.
				Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                // Records the failure before rethrowing, so the status is set even though the
                // exception propagates to the caller.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

		#endregion

    }
}
