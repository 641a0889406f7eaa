/*
 * Represents the payload-free reply to StopExposureEvent. Packing and unpacking move no bytes;
 * parsing only sets Parsed to Complete. Its command number 10, name and interface 45 match
 * StopExposureEvent_Request.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core;

namespace Brimeto.Sally.TrackerService
{
    /// <summary>
    /// No fields of its own, so instances carry only DeviceResponse state.
    /// </summary>
    [Response]
    public class StopExposureEvent_Response : DeviceResponse<StopExposureEvent_Response>
    {
        //==============================================================
        // Constructors
        //--------------------------------------------------------------
        public StopExposureEvent_Response()
            : base()
        {
        }

        #region ***** Properties *****

        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal { get { return false; } }

        /// <summary>
        /// Command number 10, the same as StopExposureEvent_Request.Id.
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
        //--------------------------------------------------------------

        /// <summary>
        /// Message Packing.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            // Writes nothing, because the try block is empty; the catch rethrows as is.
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
                // Marks the reply Complete without touching the reader; the catch would record
                // Failed and rethrow.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }

        #endregion //Methods
    } // StopExposureEvent_Response 
}
