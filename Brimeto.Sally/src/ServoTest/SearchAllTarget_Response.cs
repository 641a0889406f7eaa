/*
 * Represents the reply to SearchAllTarget, function 8 on interface 20, which carries no data:
 * writing adds nothing to the stream and parsing reads nothing.
 */
namespace Brimeto.Sally.ServoTest
{

    using System;
    using System.ComponentModel;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;


    [Response()] 
    public class SearchAllTarget_Response : DeviceResponse<SearchAllTarget_Response>
    {
        /// <summary>
        /// Matches Func_Id; as a constant it gives the function number without needing an instance.
        /// </summary>
        public const byte Id = 8;


        public SearchAllTarget_Response()
            : base()
        {
        }


        /// <summary>
        /// IsInternal is fixed at false; the DefaultValue attribute tells component-model tools
        /// that false is the default value.
        /// </summary>
        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }


        public override byte Func_Id
        {
            get { return 8; }
        }


        public override string Func_Name
        {
            get { return "SearchAllTarget"; }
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
                // Nothing is read, so the reader stays where the caller left it and the status
                // becomes Complete at once.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }


    }//SearchAllTarget_Response

}//namespace Brimeto.Sally.ServoTest
