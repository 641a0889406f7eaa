using System;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.Pcs
{
    /// <summary>
    ///  Reply to the CalcDiffAnglesToPosition message
    ///  This message is provided as a service from the primary server to other clients.
    ///  The message contains the calculation result together with the id of the calculation.
    /// </summary>
    [DeviceEvent]
    public class PositionToAngleComplete_Event : DeviceEventFromServer<PositionToAngleComplete_Event>
    { 
        /// <summary>
        /// Has no fields; the message carries nothing beyond its identity.
        /// </summary>
        public PositionToAngleComplete_Event()
            : base() { }
        /// <summary>
        ///  Event id.
        /// </summary>
        public const byte Id = 10; 
        public override byte Func_Id
        {
            get { return Id;  }
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false;  }
        }

        public override string Func_Name
        {
            get { return "PositionToAngleComplete";  }
        }

        /// <summary>
        /// Interface 3 is shared by every message in this set; together with Func_Id it identifies
        /// the message.
        /// </summary>
        public override byte Func_InterfaceId
        {
            get { return 3;  }
        } 
        /// <summary>
        ///   Event output. 
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            // Nothing is written, so this event carries only its id and interface id; any field
            // added here must also be read in ParseBinaryStream.
            try
            {
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        ///   Event input.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            // No bytes are read, and the count argument is ignored, so any payload bytes would be
            // left in the reader.
            try
            {
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        } 
    }
}
