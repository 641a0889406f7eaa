/*
 * Carries a DAC selector and a 16-bit table index for request 26 and converts them to and from
 * bytes. ToBinaryStream emits the DAC enum, then the index. ParseBinaryStream consumes the same
 * two fields in the same order and marks Parsed as Complete or Failed. Writing and reading must
 * stay in step, or the index is taken from the wrong bytes.
 */
using System;
using System.IO;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.EdmService
{
    [RequestAttribute]
    public class SaraSingleTableIndexSet_Request : DeviceRequest<SaraSingleTableIndexSet_Request>
    {
        /// <summary>
        /// 26 here and 0x1A in Func_Id are the same number; the response class uses the same pair.
        /// </summary>
        public const byte Id = 26;

        private SaraDacId dac;
        private TU16 index;
        public SaraSingleTableIndexSet_Request() {
            // Starts on Dac0, with index from the parameterless TU16 constructor.
            dac = SaraDacId.Dac0;
            index = new TU16();
        }

        public SaraSingleTableIndexSet_Request(SaraDacId dac, TU16 index) {
            this.dac = dac;
            this.index = index;
        }

        public SaraDacId Dac {
            get { return dac; }
            set { dac = value; }
        }

        public TU16 Index {
            get { return index; }
            set { index = value; }
        }

        /// <summary> Indicates if this this is an internal command. </summary>
        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal {
            get { return false; }
        }

        /// <summary> The logical function identifier. </summary>
        public override byte Func_Id {
            get { return 0x1A; }
        }

        /// <summary> The logical function name. </summary>
        public override string Func_Name {
            get { return "SaraSingleTableIndexSet"; }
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
            // Order is dac, then index, matching what ParseBinaryStream reads.
            try
            {
                //Enum
                dac.WriteEnum(writer);

                //Serializable
                index.ToBinaryStream(writer);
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
                Brimeto.Types.Globals.UnPack(reader, out index);

                // Set only when both fields were read without an exception.
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                // Sets the failed state and rethrows; a dac already read stays assigned even
                // though index was not.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    } // SaraSingleTableIndexSet_Request
} // EdmService
