/*
 * Represents the SetPwrCtrlPin reply, which carries no data: ToBinaryStream writes nothing, and
 * ParseBinaryStream only marks the parse Complete. It shares Id 0x0C, the name "SetPwrCtrlPin" and
 * interface value 0x0F with SetPwrCtrlPin_Request.
 */
namespace Brimeto.Sally.PcsTest
{
    using System;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    using System.ComponentModel;

    [Response()]
    public class SetPwrCtrlPin_Response : DeviceResponse<SetPwrCtrlPin_Response>
    {
        public const byte Id = 0x0C;

        public SetPwrCtrlPin_Response()
        {
        }

        /// <summary>
        /// DefaultValue(false) agrees with the constant false that the getter returns.
        /// </summary>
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
                return "SetPwrCtrlPin";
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
        /// With an empty body, this method leaves the writer's position where it was.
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
        /// The reader is never touched, so success depends only on reaching the Complete
        /// assignment.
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
                // Failed is set before rethrowing, so the status and the exception agree.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
