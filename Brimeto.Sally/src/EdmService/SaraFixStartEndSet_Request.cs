/*
 * Carries a DAC selector and two 16-bit values, FixStart and End, for request 24 and converts them
 * to and from bytes. ToBinaryStream writes the DAC enum, then FixStart, then End.
 * ParseBinaryStream reads the three back in that order and sets Parsed to Complete or Failed. The
 * two methods must keep the same field sequence.
 */
using System;
using System.IO;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.EdmService
{
    [RequestAttribute]
    public class SaraFixStartEndSet_Request : DeviceRequest<SaraFixStartEndSet_Request>
    {
        /// <summary>
        /// 24 in decimal is the 0x18 returned by Func_Id; the matching response class repeats both
        /// values.
        /// </summary>
        public const byte Id = 24;

        private SaraDacId dac;
        private TU16 fixStart;
        private TU16 end;
        public SaraFixStartEndSet_Request() {
            // Defaults to Dac0 with both range values built by the parameterless TU16 constructor.
            dac = SaraDacId.Dac0;
            fixStart = new TU16();
            end = new TU16();
        }

        public SaraFixStartEndSet_Request(SaraDacId dac, TU16 fixStart, TU16 end) {
            this.dac = dac;
            this.fixStart = fixStart;
            this.end = end;
        }

        public SaraDacId Dac {
            get { return dac; }
            set { dac = value; }
        }

        public TU16 FixStart {
            get { return fixStart; }
            set { fixStart = value; }
        }

        public TU16 End {
            get { return end; }
            set { end = value; }
        }

        /// <summary> Indicates if this this is an internal command. </summary>
        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal {
            get { return false; }
        }

        /// <summary> The logical function identifier. </summary>
        public override byte Func_Id {
            get { return 0x18; }
        }

        /// <summary> The logical function name. </summary>
        public override string Func_Name {
            get { return "SaraFixStartEndSet"; }
        }

        /// <summary> The logical interface identifier. </summary>
        public override byte Func_InterfaceId {
            get { return 0x2C; }
        }

        public override TU16 DefaultTimeOut {
            get { return 0; }
        }


        /// <summary>
        /// Send Request Parameters in binary format
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            // Serialization order is dac, fixStart, end, mirroring ParseBinaryStream; the two TU16
            // values have the same type, so swapping them would not fail but would exchange start
            // and end on the other side.
            try
            {
                //Enum
                dac.WriteEnum(writer);

                //Serializable
                fixStart.ToBinaryStream(writer);
                end.ToBinaryStream(writer);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Initialize from a binary stream
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count) 
        {
            try
            {
                //Enum
                dac = (SaraDacId)reader.ReadEnum<SaraDacId>();

                //Serializable
                Brimeto.Types.Globals.UnPack(reader, out fixStart);
                Brimeto.Types.Globals.UnPack(reader, out end);

                // Set only once all three fields have been read.
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                // Any field read before the exception keeps its new value; for example, a throw
                // while reading end leaves dac and fixStart updated.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    } // SaraFixStartEndSet_Request
} // EdmService
