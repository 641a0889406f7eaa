/*
 * Defines the reply to StopTargetEvent, which holds no data. ToBinaryStream emits nothing, and
 * ParseBinaryStream reads nothing before marking success. Command number 12, the name and
 * interface 45 mirror StopTargetEvent_Request.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core;

namespace Brimeto.Sally.TrackerService
{
    /// <summary>
    /// Carries no fields, so the reply conveys nothing beyond DeviceResponse's own state.
    /// </summary>
    [Response]
    public class StopTargetEvent_Response : DeviceResponse<StopTargetEvent_Response>
    {
        //==============================================================
        // Constructors
        //--------------------------------------------------------------
        public StopTargetEvent_Response()
            : base()
        {
        }

        #region ***** Properties *****

        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal { get { return false; } }

        /// <summary>
        /// Command number 12, matching the request class.
        /// </summary>
        public const byte Id = 12;
        public override byte Func_Id { get { return Id; } }
        public override string Func_Name { get { return "StopTargetEvent"; } }
        public override byte Func_InterfaceId { get { return 45; } }
        public override TU16 DefaultTimeOut { get { return 0; } }

        #endregion // Properties

        #region ***** Methods *****

        //==============================================================
        // Public Methods
        //--------------------------------------------------------------

        /// <summary>
        /// Message Packing.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            // Nothing in the try; no bytes are written, and exceptions are rethrown.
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
                // Does not read from the stream or use count; it marks the reply Complete, or
                // Failed followed by a rethrow if something throws.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }

        #endregion //Methods
    } // StopTargetEvent_Response 
}
