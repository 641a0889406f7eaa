using System;
using System.IO;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.EdmService
{
    /// <summary>
    /// Request to set the table size for one converter. The wire order is the dac enum followed by
    /// the 16-bit size.
    /// </summary>
    [RequestAttribute]
    public class SaraTableSizeSet_Request : DeviceRequest<SaraTableSizeSet_Request>
    {
        /// <summary>
        /// Must equal Func_Id, since 20 decimal is 0x14. The matching reply uses the same value.
        /// </summary>
        public const byte Id = 20;

        private SaraDacId dac;
        private TU16 size;
        public SaraTableSizeSet_Request() {
            // Defaults to the first converter with a default size, so a message built without
            // arguments still serializes.
            dac = SaraDacId.Dac0;
            size = new TU16();
        }

        public SaraTableSizeSet_Request(SaraDacId dac, TU16 size) {
            this.dac = dac;
            this.size = size;
        }

        public SaraDacId Dac {
            get { return dac; }
            set { dac = value; }
        }

        public TU16 Size {
            get { return size; }
            set { size = value; }
        }

        /// <summary> Indicates if this this is an internal command. </summary>
        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal {
            get { return false; }
        }

        /// <summary> The logical function identifier. </summary>
        public override byte Func_Id {
            // Matches Id (0x14 = 20). This value and interface 0x2C pair the request with
            // SaraTableSizeSet_Response.
            get { return 0x14; }
        }

        /// <summary> The logical function name. </summary>
        public override string Func_Name {
            get { return "SaraTableSizeSet"; }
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
            // The field order here must match the read order in ParseBinaryStream, dac first and
            // then size.
            try
            {
                //Enum
                dac.WriteEnum(writer);

                //Serializable
                size.ToBinaryStream(writer);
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
                Brimeto.Types.Globals.UnPack(reader, out size);

                // Reached only after both fields are read, so a short stream never leaves the
                // message marked Valid.
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                // Marks the message unusable and rethrows, so the read failure still reaches the
                // caller.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    } // SaraTableSizeSet_Request
} // EdmService
