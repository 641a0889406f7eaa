/*
 * Represents the reply to StartOscilationDetect, which carries no data; it shares id 11 and
 * interface 20 with the request.
 */
namespace Brimeto.Sally.ServoTest
{

    using System;
    using System.ComponentModel;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;


    [Response()] 
    public class StartOscilationDetect_Response : DeviceResponse<StartOscilationDetect_Response>
    {
        /// <summary>
        /// Equal to the value Func_Id returns.
        /// </summary>
        public const byte Id = 11;


        public StartOscilationDetect_Response()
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
            get { return 11; }
        }


        public override string Func_Name
        {
            get { return "StartOscilationDetect"; }
        }


        public override byte Func_InterfaceId
        {
            get { return 20; }
        }


        /// <summary>
        /// Returns 0, the same default timeout as the request.
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            get { return 0; }
        }


        /// <summary>
        /// There are no fields, so nothing goes to the writer.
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
                // Completes without touching the reader, so any remaining bytes stay unread.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }


    }//StartOscilationDetect_Response

}//namespace Brimeto.Sally.ServoTest
