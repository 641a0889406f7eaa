/*
 * Represents the StartTransmitter command, whose payload is two values: a pulse length in
 * microseconds followed by a pulse rate in Hz. ToBinaryStream writes them in that order and
 * ParseBinaryStream reads them back in the same order, so the two methods must change together.
 * Command number 20, its name and interface 45 are shared with StartTransmitter_Response.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core;

namespace Brimeto.Sally.TrackerService
{
    /// <summary>
    /// This method is for factory use only. This routine energizes the EEL diode with a pulsed current to make it detectable by the PSD module.
    /// </summary>
    [Request]
    public class StartTransmitter_Request : DeviceRequest<StartTransmitter_Request>
    {
        //==============================================================
        // Private Fields
        //--------------------------------------------------------------
        private TU32 pulseLength;
        /// <summary>
        /// Written and read immediately after pulseLength; its place in the payload depends on that
        /// order.
        /// </summary>
        private TU32 pulseRate;


        //==============================================================
        // Constructors
        //--------------------------------------------------------------
        public StartTransmitter_Request()
            : base()
        {
            // Both fields start from freshly constructed values, which are what get packed if the
            // properties are never set.
            pulseLength = new TU32();
            pulseRate = new TU32();
        }

        /// <summary>
        /// Has no explicit base() call, but C# still runs the base parameterless constructor first.
        /// </summary>
        public StartTransmitter_Request(TU32 pulseLength, TU32 pulseRate)
        {
            this.pulseLength = pulseLength;
            this.pulseRate = pulseRate;
        }

        //==============================================================
        // Public Properties
        //--------------------------------------------------------------

        /// <summary>
        /// (us) desired pulse length
        /// </summary>
        public TU32 PulseLength
        {
            get { return pulseLength; }
            set { pulseLength = value; }
        }

        /// <summary>
        /// (Hz) desired pulse rate
        /// </summary>
        public TU32 PulseRate
        {
            get { return pulseRate; }
            set { pulseRate = value; }
        }


        #region ***** Properties *****

        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal { get { return false; } }

        public const byte Id = 20;
        public override byte Func_Id { get { return Id; } }
        public override string Func_Name { get { return "StartTransmitter"; } }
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
            try
            {
                // Order matters because both fields have the same type: with PulseLength 10 and
                // PulseRate 1000, writing 10 then 1000 is read back correctly only if the reader
                // also takes length before rate; swapping either side would silently store 1000 as
                // the length without any exception.
                pulseLength.ToBinaryStream(writer);
                pulseRate.ToBinaryStream(writer);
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
                // Reads length first, then rate, mirroring ToBinaryStream. Parsed becomes Complete
                // only after both reads succeed; if either throws, it is set to Failed and the
                // exception is rethrown.
                Globals.UnPack(reader, out pulseLength);
                Globals.UnPack(reader, out pulseRate);

                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion // Methods

    } // StartTransmitter_Request
}
