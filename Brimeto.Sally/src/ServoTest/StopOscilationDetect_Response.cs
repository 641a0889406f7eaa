/*
 * Represents the reply to StopOscilationDetect, function 12 on interface 20, which has no payload
 * to write or parse.
 */
namespace Brimeto.Sally.ServoTest
{

    using System;
    using System.ComponentModel;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;


    [Response()] 
    public class StopOscilationDetect_Response : DeviceResponse<StopOscilationDetect_Response>
    {
        /// <summary>
        /// Equal to Func_Id and to the request's Id of 12.
        /// </summary>
        public const byte Id = 12;


        public StopOscilationDetect_Response()
            : base()
        {
        }


        /// <summary>
        /// False for the request and response of every call shown here; the attribute marks false
        /// as the default for tools that read it.
        /// </summary>
        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }


        public override byte Func_Id
        {
            get { return 12; }
        }


        public override string Func_Name
        {
            get { return "StopOscilationDetect"; }
        }


        public override byte Func_InterfaceId
        {
            get { return 20; }
        }


        public override TU16 DefaultTimeOut
        {
            get { return 0; }
        }


        /// <summary>
        /// Nothing to write, so the stream is left untouched.
        /// </summary>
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
                // Completes at once, since there is no field to read.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }


    }//StopOscilationDetect_Response

}//namespace Brimeto.Sally.ServoTest
