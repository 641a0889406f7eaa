/*
 * Describes the outgoing GetAngleOutput call, a request with no payload. It identifies itself by
 * function 9 on interface 20 and by its name string. Its write and parse steps move no bytes.
 */
namespace Brimeto.Sally.ServoTest
{

    using System;
    using System.ComponentModel;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;


    [Request()] 
    public class GetAngleOutput_Request : DeviceRequest<GetAngleOutput_Request>
    {
        /// <summary>
        /// Same value as Func_Id and as the Id of GetAngleOutput_Response, so both sides of the
        /// call share 9.
        /// </summary>
        public const byte Id = 9;


        public GetAngleOutput_Request()
            : base()
        {
        }


        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }


        public override byte Func_Id
        {
            get { return 9; }
        }


        public override string Func_Name
        {
            get { return "GetAngleOutput"; }
        }


        public override byte Func_InterfaceId
        {
            get { return 20; }
        }


        public override TU16 DefaultTimeOut
        {
            get { return 0; }
        }


        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
            }
            catch (Exception)
            {
                throw;
            }
        }


        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // There are no fields to read, so parsing succeeds at once and leaves the reader's
                // position unchanged.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }


    }//GetAngleOutput_Request

}//namespace Brimeto.Sally.ServoTest
