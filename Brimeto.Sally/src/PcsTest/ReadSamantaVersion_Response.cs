/*
 * Holds the ReadSamantaVersion reply as two TStringA values, revision and then linkTime.
 * ToBinaryStream writes revision before linkTime and ParseBinaryStream reads them in the same
 * order. Because the two strings lie back to back, where one ends and the next begins depends on
 * TStringA's own encoding, and swapping the order on only one side would mix them up. Parsing
 * finishes with Parsed set to Complete, or set to Failed before the exception is rethrown.
 */
using System; 
using System.IO;
using System.ComponentModel;

using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core.CommonDiagnostics;

namespace Brimeto.Sally.PcsTest
{
    [Response()]
    public class ReadSamantaVersion_Response : DeviceResponse<ReadSamantaVersion_Response>
    {
        /// <summary>
        /// This function returns SAMANTA revision and link time.
        /// </summary>
        public const byte Id = 0x06;
                
        /// <summary>
        /// Both strings start as default-constructed TStringA instances in the parameterless
        /// constructor. The other constructor stores the arguments as given.
        /// </summary>
        private TStringA revision;

        private TStringA linkTime;
        public ReadSamantaVersion_Response()
        {
            revision = new TStringA();
            
            linkTime = new TStringA();
        }
        public ReadSamantaVersion_Response(TStringA revision, TStringA linkTime)
        {
            this.revision = revision;
            
            this.linkTime = linkTime;
        }
        
        public TStringA Revision
        {
            get { return this.revision; }
            set { this.revision = value; }
        }

        public TStringA LinkTime
        {
            get { return this.linkTime; }
            set { this.linkTime = value; }
        }
        
        [DefaultValue(false)]
        
        public override bool IsInternal
        {
            get { return false; }
        }
        
        public override byte Func_Id
        {
            get { return Id; }
        }
        public override string Func_Name
        {
            get { return "ReadSamantaVersion"; }
        }
        public override byte Func_InterfaceId
        {
            get { return 15; }
        }
        public override TU16 DefaultTimeOut
        {
            get { return new TU16(0); }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                                 // revision goes first and linkTime second, and ParseBinaryStream
                                 // relies on this order.
                                 revision.ToBinaryStream(writer);
                                 linkTime.ToBinaryStream(writer);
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
                                 // revision must be unpacked first to match the write order. If
                                 // linkTime then fails, revision already holds its new value while
                                 // linkTime keeps its old one.
                                 Globals.UnPack(reader, out revision);
                                 Globals.UnPack(reader, out linkTime);

                Parsed = ParsedStatus.Complete;
            }

            catch (Exception)
            {
                // Failed is recorded before the rethrow, so the status shows the failed parse.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
