/*
 * Encodes the StopExposureEvent command, which carries no data. ToBinaryStream writes no bytes,
 * and ParseBinaryStream reads none before setting Parsed to Complete. Command number 10, the name
 * and interface 45 are shared with StopExposureEvent_Response.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core;

namespace Brimeto.Sally.TrackerService
{
    /// <summary>
    /// Stop the Exposure Event.
    /// </summary>
    [Request]
    public class StopExposureEvent_Request : DeviceRequest<StopExposureEvent_Request>
    {
        //==============================================================
        // Constructors
        //--------------------------------------------------------------
        public StopExposureEvent_Request()
            : base()
        {
        }

        #region ***** Properties *****

        /// <summary>
        /// The attribute records false as the default, which is also the only value returned.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal { get { return false; } }

        /// <summary>
        /// Command number 10, repeated unchanged in the response class.
        /// </summary>
        public const byte Id = 10;
        public override byte Func_Id { get { return Id; } }
        public override string Func_Name { get { return "StopExposureEvent"; } }
        public override byte Func_InterfaceId { get { return 45; } }
        public override TU16 DefaultTimeOut { get { return 0; } }

        #endregion // Properties

        #region ***** Methods *****

        //==============================================================
        // Public Methods

        /// <summary>
        /// Message Packing.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            // Empty try: the writer is passed through with nothing added.
            try
            {
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Message UnPacking.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // There is nothing to unpack, so count is unused and the request is marked
                // Complete at once; an exception would mark it Failed and be rethrown.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion // Methods

    } // StopExposureEvent_Request
}
