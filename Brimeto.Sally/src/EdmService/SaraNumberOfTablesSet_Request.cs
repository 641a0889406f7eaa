/*
 * Carries a DAC selector and a 16-bit table count for request 25 and converts them to and from
 * bytes. ToBinaryStream writes the DAC enum followed by the count. ParseBinaryStream reads the
 * same two fields in the same order and sets Parsed to show whether reading finished. A field
 * added to one method needs the same place in the other.
 */
using System;
using System.IO;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.EdmService
{
    [RequestAttribute]
    public class SaraNumberOfTablesSet_Request : DeviceRequest<SaraNumberOfTablesSet_Request>
    {
        /// <summary>
        /// Decimal 25 matches the 0x19 of Func_Id, and the response class repeats both.
        /// </summary>
        public const byte Id = 25;

        private SaraDacId dac;
        private TU16 tables;
        public SaraNumberOfTablesSet_Request() {
            // Default target is Dac0; tables comes from the parameterless TU16 constructor.
            dac = SaraDacId.Dac0;
            tables = new TU16();
        }

        public SaraNumberOfTablesSet_Request(SaraDacId dac, TU16 tables) {
            this.dac = dac;
            this.tables = tables;
        }

        public SaraDacId Dac {
            get { return dac; }
            set { dac = value; }
        }

        public TU16 Tables {
            get { return tables; }
            set { tables = value; }
        }

        /// <summary> Indicates if this this is an internal command. </summary>
        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal {
            get { return false; }
        }

        /// <summary> The logical function identifier. </summary>
        public override byte Func_Id {
            get { return 0x19; }
        }

        /// <summary> The logical function name. </summary>
        public override string Func_Name {
            get { return "SaraNumberOfTablesSet"; }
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
            // dac goes first and tables second, the order ParseBinaryStream expects.
            try
            {
                //Enum
                dac.WriteEnum(writer);

                //Serializable
                tables.ToBinaryStream(writer);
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
                Brimeto.Types.Globals.UnPack(reader, out tables);

                // Only reached after dac and tables were both read.
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                // Records failure before rethrowing, so callers get both the exception and the
                // Failed state; dac may already have been replaced if reading tables threw.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    } // SaraNumberOfTablesSet_Request
} // EdmService
