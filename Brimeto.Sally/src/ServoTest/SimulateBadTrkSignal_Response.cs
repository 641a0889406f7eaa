/*
 * Represents the reply to SimulateBadTrkSignal, function 14 on interface 20, which carries no
 * payload. Serializing writes nothing, and parsing reads nothing before reporting Complete.
 */
namespace Brimeto.Sally.ServoTest
{

    using System;
    using System.ComponentModel;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;


    [Response()] 
    public class SimulateBadTrkSignal_Response : DeviceResponse<SimulateBadTrkSignal_Response>
    {
        public const byte Id = 14;


        public SimulateBadTrkSignal_Response()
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
            get { return 14; }
        }


        public override string Func_Name
        {
            get { return "SimulateBadTrkSignal"; }
        }


        public override byte Func_InterfaceId
        {
            get { return 20; }
        }


        /// <summary>
        /// Matches the request's DefaultTimeOut of 1; the replies to the other calls shown here
        /// return 0.
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            get { return 1; }
        }


        /// <summary>
        /// The reply has no fields, so the stream is left unchanged.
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
                // Nothing is read, so content cannot cause a failure here; the status is set to
                // Complete immediately.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }


    }//SimulateBadTrkSignal_Response

}//namespace Brimeto.Sally.ServoTest
