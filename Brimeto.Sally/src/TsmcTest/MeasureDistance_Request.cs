/*
 * Defines the request packet for function 17 on interface 43. It carries no arguments: packing
 * writes nothing, and parsing reads nothing before marking the packet complete. The reply,
 * MeasureDistance_Response, shares the function number, interface number and name, and it carries
 * the single distance value.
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
    public class MeasureDistance_Request : DeviceRequest<MeasureDistance_Request>
    {
		/// <summary>
		/// Holds the same 17 that Func_Id returns, so the two must change together.
		/// </summary>
		public const byte Id = 17;

		public MeasureDistance_Request()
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
				return 17;
			}
		}
		public override string Func_Name
		{
			get
			{
				return "MeasureDistance";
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
