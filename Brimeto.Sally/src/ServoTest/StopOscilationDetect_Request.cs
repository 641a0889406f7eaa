/*
 * Builds the StopOscilationDetect request, function 12 on interface 20, which sends no parameters.
 * ToBinaryStream writes nothing, and ParseBinaryStream reads nothing before marking the object
 * Complete.
 */
namespace Brimeto.Sally.ServoTest
{

    using System;
    using System.ComponentModel;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;


    [Request()] 
    public class StopOscilationDetect_Request : DeviceRequest<StopOscilationDetect_Request>
    {
        /// <summary>
        /// Same number as Func_Id and as StopOscilationDetect_Response.Id.
        /// </summary>
        public const byte Id = 12;


        public StopOscilationDetect_Request()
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
        /// Empty payload, unlike StartOscilationDetect's six fields; from this class the function
        /// id and name are all that set the call apart.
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
                // With nothing to read, the status goes straight to Complete.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }


    }//StopOscilationDetect_Request

}//namespace Brimeto.Sally.ServoTest
