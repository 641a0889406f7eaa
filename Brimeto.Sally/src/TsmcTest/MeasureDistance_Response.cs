/*
 * Defines the reply packet for function 17 on interface 43, whose body is a single TD32 distance.
 * ToBinaryStream writes that value through its DeviceValueType serializer, and ParseBinaryStream
 * reads it back with Globals.UnPack, so packing and parsing share the same one-field layout. The
 * request, MeasureDistance_Request, carries no payload.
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
	public class MeasureDistance_Response : DeviceResponse<MeasureDistance_Response>
    {
		/// <summary>
		/// Holds the same 17 that Func_Id returns and that MeasureDistance_Request uses, so all of
		/// them must change together.
		/// </summary>
		public const byte Id = 17;

		/// <summary>
		/// Set by either constructor or by the Distance setter, replaced by ParseBinaryStream, and
		/// read by ToBinaryStream.
		/// </summary>
		TD32 distance;

		public MeasureDistance_Response()
			: base()
		{
			// Starts from a new TD32 so that a packet made with the parameterless constructor
			// still has a distance to pack.
			distance = new TD32();
			
		}
		
		public MeasureDistance_Response(TD32 distance)
			: base()		
		{			
			// Lets a sender build the reply with its measured value in one step.
			this.distance = distance;
		}


		public TD32 Distance
		{
			get { return distance; }
			set { distance = value; }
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
            // Casts to DeviceValueType and uses that type's serializer for the distance; nothing
            // else is written, so the body holds only this value.
            try
            {
((Brimeto.Types.Devices.DeviceValueType)(this.distance)).ToBinaryStream(writer);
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
// Replaces the field with the value read from the stream. The count argument is not used, so the
// number of bytes consumed is whatever UnPack reads for a TD32.
Globals.UnPack(reader, out this.distance);
				// Reached only if UnPack returned without throwing.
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
