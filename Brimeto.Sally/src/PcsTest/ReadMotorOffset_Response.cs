/*
 * Carries the ReadMotorOffset reply as six TU16 current offsets: three horizontal (R, S, T) and
 * three vertical (R, S, T). ToBinaryStream writes the horizontal group in R, S, T order and then
 * the vertical group in the same order, and ParseBinaryStream reads them back in exactly that
 * sequence, so the two methods must be changed together. Parsing ends with Parsed set to Complete,
 * or set to Failed before the exception is rethrown. Id 0x03, the name and interface 15 match the
 * request class.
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
    public class ReadMotorOffset_Response : DeviceResponse<ReadMotorOffset_Response>
    {
        /// <summary>
        /// This funtion is returning the ADC offset values that are kalculated when calling the 
        /// WriteAdcOffset. 
        /// </summary>
        public const byte Id = 0x03;
                
        /// <summary>
        /// Each offset starts as a default TU16 in the parameterless constructor. The other
        /// constructor stores the instances it is given as passed.
        /// </summary>
        private TU16 currentOffsetHorR;

        private TU16 currentOffsetHorS;

        private TU16 currentOffsetHorT;

        private TU16 currentOffsetVertR;

        private TU16 currentOffsetVertS;

        private TU16 currentOffsetVertT;
        public ReadMotorOffset_Response()
        {
            currentOffsetHorR = new TU16();
            
            currentOffsetHorS = new TU16();
            
            currentOffsetHorT = new TU16();
            
            currentOffsetVertR = new TU16();
            
            currentOffsetVertS = new TU16();
            
            currentOffsetVertT = new TU16();
        }
        /// <summary>
        /// The arguments come in wire order, horizontal R, S, T and then vertical R, S, T, so a
        /// caller lists the values as they appear in the payload.
        /// </summary>
        public ReadMotorOffset_Response(TU16 currentOffsetHorR, TU16 currentOffsetHorS, TU16 currentOffsetHorT, TU16 currentOffsetVertR, TU16 currentOffsetVertS, TU16 currentOffsetVertT)
        {
            this.currentOffsetHorR = currentOffsetHorR;
            
            this.currentOffsetHorS = currentOffsetHorS;
            
            this.currentOffsetHorT = currentOffsetHorT;
            
            this.currentOffsetVertR = currentOffsetVertR;
            
            this.currentOffsetVertS = currentOffsetVertS;
            
            this.currentOffsetVertT = currentOffsetVertT;
        }
        
        public TU16 CurrentOffsetHorR
        {
            get { return this.currentOffsetHorR; }
            set { this.currentOffsetHorR = value; }
        }

        public TU16 CurrentOffsetHorS
        {
            get { return this.currentOffsetHorS; }
            set { this.currentOffsetHorS = value; }
        }

        public TU16 CurrentOffsetHorT
        {
            get { return this.currentOffsetHorT; }
            set { this.currentOffsetHorT = value; }
        }

        public TU16 CurrentOffsetVertR
        {
            get { return this.currentOffsetVertR; }
            set { this.currentOffsetVertR = value; }
        }

        public TU16 CurrentOffsetVertS
        {
            get { return this.currentOffsetVertS; }
            set { this.currentOffsetVertS = value; }
        }

        public TU16 CurrentOffsetVertT
        {
            get { return this.currentOffsetVertT; }
            set { this.currentOffsetVertT = value; }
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
            get { return "ReadMotorOffset"; }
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
                                 // Wire order is HorR, HorS, HorT, VertR, VertS, VertT. Each field
                                 // writes itself, so the payload size follows from the TU16
                                 // encoding and not from this class.
                                 currentOffsetHorR.ToBinaryStream(writer);
                                 currentOffsetHorS.ToBinaryStream(writer);
                                 currentOffsetHorT.ToBinaryStream(writer);
                                 currentOffsetVertR.ToBinaryStream(writer);
                                 currentOffsetVertS.ToBinaryStream(writer);
                                 currentOffsetVertT.ToBinaryStream(writer);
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
                                 // Reads follow the write order exactly. If one unpack throws, the
                                 // fields before it already hold new values and the fields after
                                 // it keep their previous ones.
                                 Globals.UnPack(reader, out currentOffsetHorR);
                                 Globals.UnPack(reader, out currentOffsetHorS);
                                 Globals.UnPack(reader, out currentOffsetHorT);
                                 Globals.UnPack(reader, out currentOffsetVertR);
                                 Globals.UnPack(reader, out currentOffsetVertS);
                                 Globals.UnPack(reader, out currentOffsetVertT);

                // Complete is set only after all six values have been read.
                Parsed = ParsedStatus.Complete;
            }

            catch (Exception)
            {
                // Failed is set before the rethrow, so a caller that catches the exception can
                // still see the parse status on this object.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
