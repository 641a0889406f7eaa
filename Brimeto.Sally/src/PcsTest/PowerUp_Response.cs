/*
 * Represents the PowerUp reply, which carries no payload: serialization writes nothing and parsing
 * reads nothing. It shares Id 0x0E, the name "PowerUp" and interface value 0x0F with
 * PowerUp_Request.
 */
namespace Brimeto.Sally.PcsTest
{
    using System;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    using System.ComponentModel;

    [Response()]
    public class PowerUp_Response : DeviceResponse<PowerUp_Response>
    {
        public const byte Id = 0x0E;

        /// <summary>
        /// There are no fields to initialise, so a new instance is complete as soon as it is
        /// constructed.
        /// </summary>
        public PowerUp_Response()
        {
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id
        {
            get
            {
                return Id;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "PowerUp";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 0x0F;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// The try block is empty, so nothing goes to the writer and this method adds zero bytes of
        /// body.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Marks the parse Complete without touching the reader, so any bytes present are left
        /// unread and the parse still counts as a success.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // Set the parse status to PARSED.
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                // Uses the same Failed-then-rethrow pattern as the other messages, so every type
                // sets Parsed the same way on error.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
