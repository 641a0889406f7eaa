/*
 * Carries a DAC selector and an enable flag for request 22 and converts them to and from bytes.
 * ToBinaryStream writes the DAC enum and then the flag. ParseBinaryStream reads them back in the
 * same order and records the outcome in Parsed, so the two methods must change together.
 */
using System;
using System.IO;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.EdmService
{
    [RequestAttribute]
    public class SaraDacEnableSet_Request : DeviceRequest<SaraDacEnableSet_Request>
    {
        /// <summary>
        /// Id 22 is the 0x16 returned by Func_Id, written in decimal; the matching response class
        /// repeats both, so a change here must be made there too.
        /// </summary>
        public const byte Id = 22;

        private SaraDacId dac;
        private TBool enable;
        public SaraDacEnableSet_Request() {
            // A new request targets Dac0 until Dac is set.
            dac = SaraDacId.Dac0;
            enable = new TBool();
        }

        public SaraDacEnableSet_Request(SaraDacId dac, TBool enable) {
            this.dac = dac;
            this.enable = enable;
        }

        public SaraDacId Dac {
            get { return dac; }
            set { dac = value; }
        }

        public TBool Enable {
            get { return enable; }
            set { enable = value; }
        }

        /// <summary> Indicates if this this is an internal command. </summary>
        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal {
            get { return false; }
        }

        /// <summary> The logical function identifier. </summary>
        public override byte Func_Id {
            get { return 0x16; }
        }

        /// <summary> The logical function name. </summary>
        public override string Func_Name {
            get { return "SaraDacEnableSet"; }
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
            // Field order on the wire is dac first, then enable; ParseBinaryStream reads in this
            // order, and reordering either side shifts every following byte.
            try
            {
                //Enum
                dac.WriteEnum(writer);

                //Serializable
                enable.ToBinaryStream(writer);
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
                Brimeto.Types.Globals.UnPack(reader, out enable);

                // Reached only after both fields were read without an exception.
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                // Marks the request as failed, then rethrows so the caller still sees the error;
                // dac may already hold the newly read value if reading enable threw.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    } // SaraDacEnableSet_Request
} // EdmService
