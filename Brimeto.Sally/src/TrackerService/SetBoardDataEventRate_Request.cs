/*
 * Models the SetBoardDataEventRate command as a request whose only payload is a period value.
 * ToBinaryStream writes that period and ParseBinaryStream reads it back from the same position, so
 * any change to the payload must be made in both methods in the same order. The Id, name and
 * interface number identify the command and are repeated unchanged in
 * SetBoardDataEventRate_Response.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core;

namespace Brimeto.Sally.TrackerService
{
    /// <summary>
    /// This method is for factory use only. It sets the constant interval at which the board raises the BoardEvent. This default time period is one millisecond.
    /// </summary>
    [Request]
    public class SetBoardDataEventRate_Request : DeviceRequest<SetBoardDataEventRate_Request>
    {
        //==============================================================
        // Private Fields
        //--------------------------------------------------------------
        private TU16 period;


        //==============================================================
        // Constructors
        //--------------------------------------------------------------
        public SetBoardDataEventRate_Request()
            : base()
        {
            // Starts the period from a newly constructed value, which is what ToBinaryStream
            // writes if Period is never assigned.
            period = new TU16();
        }

        /// <summary>
        /// There is no explicit base() here, but C# still runs the base class's parameterless
        /// constructor before this body, just as the default constructor does.
        /// </summary>
        public SetBoardDataEventRate_Request(TU16 period)
        {
            this.period = period;
        }

        //==============================================================
        // Public Properties
        //--------------------------------------------------------------

        /// <summary>
        /// period in milliseconds
        /// </summary>
        public TU16 Period
        {
            get { return period; }
            set { period = value; }
        }


        #region ***** Properties *****

        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal { get { return false; } }

        /// <summary>
        /// Declared const so the command number can be read without an instance; Func_Id returns
        /// it, and the response class declares the same 17.
        /// </summary>
        public const byte Id = 17;
        public override byte Func_Id { get { return Id; } }
        public override string Func_Name { get { return "SetBoardDataEventRate"; } }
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
                period.ToBinaryStream(writer);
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
                // Replaces the current period with the value at the reader's position. Parsed
                // becomes Complete only after this read returns; if it throws, the catch marks the
                // request Failed and rethrows, so a partly read message is never reported
                // Complete.
                Globals.UnPack(reader, out period);

                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion // Methods

    } // SetBoardDataEventRate_Request
}
