using System;
using System.IO;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.EdmService
{
    /// <summary>
    /// Request to set the trigger offset. Unlike its neighbours it carries no dac field, only one
    /// 16-bit offset.
    /// </summary>
    [RequestAttribute]
    public class SaraDacTriggOffsetSet_Request : DeviceRequest<SaraDacTriggOffsetSet_Request>
    {
        /// <summary>
        /// Must equal Func_Id, since 23 decimal is 0x17. The reply uses the same value.
        /// </summary>
        public const byte Id = 23;

        private TU16 offset;
        public SaraDacTriggOffsetSet_Request() {
            // Defaults to a default TU16, so a message built without arguments still serializes.
            offset = new TU16();
        }

        public SaraDacTriggOffsetSet_Request(TU16 offset) {
            this.offset = offset;
        }

        public TU16 Offset {
            get { return offset; }
            set { offset = value; }
        }

        /// <summary> Indicates if this this is an internal command. </summary>
        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal {
            get { return false; }
        }

        /// <summary> The logical function identifier. </summary>
        public override byte Func_Id {
            // Matches Id (0x17 = 23). This value and interface 0x2C pair the request with its
            // reply.
            get { return 0x17; }
        }

        /// <summary> The logical function name. </summary>
        public override string Func_Name {
            get { return "SaraDacTriggOffsetSet"; }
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
            try
            {
                //Serializable
                offset.ToBinaryStream(writer);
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
                //Serializable
                Brimeto.Types.Globals.UnPack(reader, out offset);

                // Set only after the offset has been fully read.
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                // Marks the message unusable and rethrows the read error.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    } // SaraDacTriggOffsetSet_Request
} // EdmService
