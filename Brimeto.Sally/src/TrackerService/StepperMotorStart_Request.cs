using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core;

namespace Brimeto.Sally.TrackerService
{
    /// <summary>
    /// This method is for factory use only. This routine will move the Stepper Motor to the specified position. Only one target may be specified at a time. This routine is asynchronous: when the function returns, a motor move has been scheduled, not performed. The beginning and end of the move will be flagged by BoardMotorStart and BoardMotorComplete events defined in the board data event.
    /// </summary>
    [Request]
    public class StepperMotorStart_Request : DeviceRequest<StepperMotorStart_Request>
    {
        //==============================================================
        // Private Fields
        //--------------------------------------------------------------
        private TS32 steps;
        /// <summary>
        /// This field is an enum, packed by CalrivoSerializeRoot rather than by a wire type of its
        /// own.
        /// </summary>
        private StepperMotorTarget target;
        /// <summary>
        /// Pulse frequency in Hz, carried as an unsigned 16-bit value.
        /// </summary>
        private TU16 frequency;
        /// <summary>
        /// Drive current step; the property comment gives the range as 0 to 8.
        /// </summary>
        private TU8 currentSetting;


        //==============================================================
        // Constructors
        //--------------------------------------------------------------
        public StepperMotorStart_Request()
            : base()
        {
            // Every wire field gets a fresh instance so a default-built request can always be
            // packed.
            steps = new TS32();
            // The default target is StepperCount, not one particular motor; set Target before
            // sending.
            target = StepperMotorTarget.StepperCount;
            // Defaults to a fresh TU16 so the field can always be packed.
            frequency = new TU16();
            // Defaults to a fresh TU8 so the field can always be packed.
            currentSetting = new TU8();
        }

        /// <summary>
        /// Stores the arguments as given, with no range check on steps, frequency or
        /// currentSetting.
        /// </summary>
        public StepperMotorStart_Request(TS32 steps, StepperMotorTarget target, TU16 frequency, TU8 currentSetting)
        {
            // The caller's instances are kept as given, not copied.
            this.steps = steps;
            // The enum is not checked, so an out-of-range target is sent as is.
            this.target = target;
            // Stored as passed; a null frequency fails only when the request is packed.
            this.frequency = frequency;
            // A value above 8 is not rejected here.
            this.currentSetting = currentSetting;
        }

        //==============================================================
        // Public Properties
        //--------------------------------------------------------------

        /// <summary>
        /// number of steps to move; a positive number is towards the end mechanism of the stepper motor, and a negative number is away from the end
        /// </summary>
        public TS32 Steps
        {
            // Returns the stored instance itself, not a copy.
            get { return steps; }
            // Null is not rejected here; a null steps value makes packing throw.
            set { steps = value; }
        }

        /// <summary>
        /// which target motor to move.
        /// </summary>
        public StepperMotorTarget Target
        {
            // Returns the stored enum value.
            get { return target; }
            // Any enum value is accepted without a check.
            set { target = value; }
        }

        /// <summary>
        /// (Hz) frequency at which to send pulses
        /// </summary>
        public TU16 Frequency
        {
            // Returns the stored instance itself, not a copy.
            get { return frequency; }
            // Null is not rejected here; a null frequency makes packing throw.
            set { frequency = value; }
        }

        /// <summary>
        /// Logarithmic value 0...8, where 8 is maximum and 0 is least amperage
        /// </summary>
        public TU8 CurrentSetting
        {
            // Returns the stored instance itself, not a copy.
            get { return currentSetting; }
            // Values above 8 are not clamped here.
            set { currentSetting = value; }
        }


        #region ***** Properties *****

        /// <summary>
        /// Kept false so this command stays visible to callers even though it is for factory use.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal { get { return false; } }

        /// <summary>
        /// Id 18 is shared with StepperMotorStart_Response and must match it.
        /// </summary>
        public const byte Id = 18;
        public override byte Func_Id { get { return Id; } }
        public override string Func_Name { get { return "StepperMotorStart"; } }
        /// <summary>
        /// Interface 45, the same as the rest of this service.
        /// </summary>
        public override byte Func_InterfaceId { get { return 45; } }
        /// <summary>
        /// Zero is passed as the default timeout. The move itself is reported later through board
        /// events, not through this response.
        /// </summary>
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
                // The field order on the wire is steps, target, frequency, then currentSetting.
                // ParseBinaryStream must read them in the same order.
                steps.ToBinaryStream(writer);
                // The enum goes through WriteEnum, so its width on the wire is set by
                // CalrivoSerializeRoot, not by this class.
                CalrivoSerializeRoot.WriteEnum<StepperMotorTarget>(target, writer);
                // The frequency follows the target.
                frequency.ToBinaryStream(writer);
                // The current setting is the last field in the frame.
                currentSetting.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                // Bare throw keeps the original stack trace.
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
                // Reads in the same order as ToBinaryStream writes; count is not checked.
                Globals.UnPack(reader, out steps);
                // ReadEnum must use the same width as WriteEnum, or every field after this one is
                // misread.
                target = (StepperMotorTarget) CalrivoSerializeRoot.ReadEnum<StepperMotorTarget>(reader);
                // The frequency is read after the target, matching the packing order.
                Globals.UnPack(reader, out frequency);
                // The current setting is read last.
                Globals.UnPack(reader, out currentSetting);

                // Set only after all four reads succeed.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Marked as a parse error before rethrowing; the fields already read keep their
                // new values.
                this.Parsed = ParsedStatus.Failed;
                // Bare throw keeps the original stack trace.
                throw;
            }
        }
        #endregion // Methods

    } // StepperMotorStart_Request
}
