/*
 * Defines the StopReadCoarse command pair, Id 0x21 on interface 0x0C, with no payload in either
 * direction. Both ToBinaryStream methods write nothing. Both ParseBinaryStream methods read
 * nothing and set Parsed to Complete. The two messages differ from other commands only by their
 * Func_Id and name.
 */
using System;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.AngleTest
{
    /// <summary>
    /// Request side of StopReadCoarse; its Func_Id returns the Id constant.
    /// </summary>
    [Request]
    public class StopReadCoarse_Request : DeviceRequest<StopReadCoarse_Request>
    {
        public const byte Id = 0x21;

        //Constructors
        public StopReadCoarse_Request()
        {
        }


        /*Properties*/
        [System.ComponentModel.DefaultValue(false)]
        public override Boolean IsInternal
        {
            get { return false; }
        }

        /// <summary>
        /// Returns Id, so this class cannot disagree with its own constant.
        /// </summary>
        public override byte Func_Id
        {
            get { return Id; }
        }
        public override String Func_Name
        {
            get { return "StopReadCoarse"; }
        }
        public override byte Func_InterfaceId
        {
            get { return 0x0C; }
        }
        public override Brimeto.Types.TU16 DefaultTimeOut
        {
            get { return ((Brimeto.Types.TU16)0); }
        }

        /// <summary>
        /// No fields, so the request body is empty.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
            }
            catch (Exception)
            {
                /* Error while writing the binary stream */
                throw;
            }
        }
        /// <summary>
        /// Ignores both reader and count and marks the request Complete.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                Parsed = Types.ParsedStatus.Complete;
          }
            catch (Exception)
            {
                /* Error while reading from the binary stream */
                Parsed = Types.ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Response side of StopReadCoarse, paired with the request by Id 0x21.
    /// </summary>
    [Response]
    public class StopReadCoarse_Response : DeviceResponse<StopReadCoarse_Response>
    {
        public const byte Id = 0x21;

        //Constructors
        public StopReadCoarse_Response()
        {
        }


        /*Properties*/
        [System.ComponentModel.DefaultValue(false)]
        public override Boolean IsInternal
        {
            get { return false; }
        }

        /// <summary>
        /// The literal 0x21 must stay equal to the Id constant.
        /// </summary>
        public override byte Func_Id
        {
            get { return 0x21; }
        }
        public override String Func_Name
        {
            get { return "StopReadCoarse"; }
        }
        public override byte Func_InterfaceId
        {
            get { return 0x0C; }
        }
        public override Brimeto.Types.TU16 DefaultTimeOut
        {
            get { return ((Brimeto.Types.TU16)0); }
        }

        /// <summary>
        /// No fields, so nothing is written.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
            }
            catch (Exception)
            {
                /* Error while writing the binary stream */
                throw;
            }
        }
        /// <summary>
        /// Reads nothing and reports Complete.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                Parsed = Types.ParsedStatus.Complete;
            }
            catch (Exception)
            {
                /* Error while reading from the binary stream */
                Parsed = Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
}
