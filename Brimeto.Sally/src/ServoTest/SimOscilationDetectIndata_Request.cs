/*
 * Carries the SimOscilationDetectIndata request, function 13 on interface 20, with four values: an
 * on flag, amplitude, frequence and phase. Both serialization methods walk these fields in that
 * order, one writing and one reading through Globals.UnPack, so the order is the message layout.
 * The matching response carries no data.
 */
namespace Brimeto.Sally.ServoTest
{

    using System;
    using System.ComponentModel;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;


    [Request()] 
    public class SimOscilationDetectIndata_Request : DeviceRequest<SimOscilationDetectIndata_Request>
    {
        public const byte Id = 13;

        private TBool on;
        private TD64 amplitude;
        private TU16 frequence;
        private TD64 phase;


        /// <summary>
        /// Starts every field as a new default instance, so an unconfigured request still
        /// serializes all four values.
        /// </summary>
        public SimOscilationDetectIndata_Request()
            : base()
        {
            this.on = new TBool();
            this.amplitude = new TD64();
            this.frequence = new TU16();
            this.phase = new TD64();
        }


        /// <summary>
        /// Assigns the four arguments as given, with no checks; a null one makes ToBinaryStream
        /// throw when it gets to that field.
        /// </summary>
        public SimOscilationDetectIndata_Request(TBool on, TD64 amplitude, TU16 frequence, TD64 phase)
        {
            this.on = on;
            this.amplitude = amplitude;
            this.frequence = frequence;
            this.phase = phase;
        }


        public TBool On
        {
            get { return this.on; }
            set { this.on = value; }
        }


        public TD64 Amplitude
        {
            get { return this.amplitude; }
            set { this.amplitude = value; }
        }


        public TU16 Frequence
        {
            get { return this.frequence; }
            set { this.frequence = value; }
        }


        public TD64 Phase
        {
            get { return this.phase; }
            set { this.phase = value; }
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


        public override TU16 DefaultTimeOut
        {
            get { return 0; }
        }


        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // Frequence sits between the two TD64 values, so the layout is not grouped by
                // type; both methods must keep this exact order.
                this.on.ToBinaryStream(writer);
                this.amplitude.ToBinaryStream(writer);
                this.frequence.ToBinaryStream(writer);
                this.phase.ToBinaryStream(writer);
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
                // Each UnPack assigns its field through out, replacing whatever the constructor or
                // a setter put there.
                Globals.UnPack(reader, out this.on);
                Globals.UnPack(reader, out this.amplitude);
                Globals.UnPack(reader, out this.frequence);
                Globals.UnPack(reader, out this.phase);
                
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Recorded before rethrowing, so a failed read is visible on the object as well as
                // through the exception.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }


    }//SimOscilationDetectIndata_Request

}//namespace Brimeto.Sally.ServoTest
