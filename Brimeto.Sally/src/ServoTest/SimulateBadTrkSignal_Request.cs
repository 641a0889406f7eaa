/*
 * Carries the SimulateBadTrkSignal request, function 14 on interface 20: an on flag and two
 * counts, noBadSignal and noGoodSignal. ToBinaryStream writes the three in that order, and
 * ParseBinaryStream reads them back the same way through Globals.UnPack. Of the requests shown
 * here, it is the only one that reports a DefaultTimeOut other than 0.
 */
namespace Brimeto.Sally.ServoTest
{

    using System;
    using System.ComponentModel;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;


    [Request()] 
    public class SimulateBadTrkSignal_Request : DeviceRequest<SimulateBadTrkSignal_Request>
    {
        public const byte Id = 14;

        private TBool on;
        private TU32 noBadSignal;
        private TU32 noGoodSignal;


        public SimulateBadTrkSignal_Request()
            : base()
        {
            this.on = new TBool();
            this.noBadSignal = new TU32();
            this.noGoodSignal = new TU32();
        }


        /// <summary>
        /// Assigns the three arguments to the fields as given, with no checks on their values.
        /// </summary>
        public SimulateBadTrkSignal_Request(TBool on, TU32 noBadSignal, TU32 noGoodSignal)
        {
            this.on = on;
            this.noBadSignal = noBadSignal;
            this.noGoodSignal = noGoodSignal;
        }


        public TBool On
        {
            get { return this.on; }
            set { this.on = value; }
        }


        public TU32 NoBadSignal
        {
            get { return this.noBadSignal; }
            set { this.noBadSignal = value; }
        }


        public TU32 NoGoodSignal
        {
            get { return this.noGoodSignal; }
            set { this.noGoodSignal = value; }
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


        public override TU16 DefaultTimeOut
        {
            // Returns 1 where the other requests shown here return 0, so whatever reads
            // DefaultTimeOut gets a different value for this call.
            get { return 1; }
        }


        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The flag goes first, then the bad count, then the good count; ParseBinaryStream
                // must read them in this same sequence.
                this.on.ToBinaryStream(writer);
                this.noBadSignal.ToBinaryStream(writer);
                this.noGoodSignal.ToBinaryStream(writer);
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
                Globals.UnPack(reader, out this.on);
                Globals.UnPack(reader, out this.noBadSignal);
                Globals.UnPack(reader, out this.noGoodSignal);
                
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Set before rethrowing so the failure stays on the object for callers that catch
                // the exception.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }


    }//SimulateBadTrkSignal_Request

}//namespace Brimeto.Sally.ServoTest
