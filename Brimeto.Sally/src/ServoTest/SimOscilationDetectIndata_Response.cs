/*
 * Represents the empty reply to SimOscilationDetectIndata, function 13 on interface 20. Its
 * serializer writes nothing and its parser reads nothing.
 */
namespace Brimeto.Sally.ServoTest
{

    using System;
    using System.ComponentModel;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;


    [Response()] 
    public class SimOscilationDetectIndata_Response : DeviceResponse<SimOscilationDetectIndata_Response>
    {
        /// <summary>
        /// Equal to Func_Id and to the request's Id.
        /// </summary>
        public const byte Id = 13;


        public SimOscilationDetectIndata_Response()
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
            get { return 13; }
        }


        public override string Func_Name
        {
            get { return "SimOscilationDetectIndata"; }
        }


        public override byte Func_InterfaceId
        {
            get { return 20; }
        }


        /// <summary>
        /// Returns 0, the same as the request's DefaultTimeOut.
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            get { return 0; }
        }


        /// <summary>
        /// No payload, so the writer is left exactly as it was passed in.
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
                // Completes without reading, so any bytes that follow in the reader are left for
                // the caller.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }


    }//SimOscilationDetectIndata_Response

}//namespace Brimeto.Sally.ServoTest
