/*
 * Defines an event with id 22 on interface 3 that carries no data. ToBinaryStream writes nothing
 * and ParseBinaryStream reads nothing, so receiving one only signals that the scan measurements
 * are finished and sets Parsed to Complete.
 */
using System;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.Pcs
{
    /// <remarks>
    /// This event is triggered when the measurements for an ALS scan is finished.
    /// </remarks>
    [DeviceEvent]
    public class ScanComplete_Event : DeviceEventFromServer<ScanComplete_Event>
    { 
        public ScanComplete_Event()
            : base() { }
        /// <summary>
        ///  Event id.
        /// </summary>
        public const byte Id = 22; 
        /// <summary>
        /// Returns the Id constant, so changing Id alone changes the number this event reports.
        /// </summary>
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
            get { return "ScanComplete";  }
        }

        public override byte Func_InterfaceId
        {
            get { return 3;  }
        } 
        /// <summary>
        ///   Event output. 
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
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
            try
            {
                // Nothing is read from the reader first, so only the Parsed setter itself could
                // send control to the Failed branch below.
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
