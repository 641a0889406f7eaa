/*
 * Builds the StepperMotorStop command, which has no arguments. Serialising it produces no bytes,
 * and parsing it only flags success. It carries command number 19 on interface 45 and shares its
 * name and number with StepperMotorStop_Response.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core;

namespace Brimeto.Sally.TrackerService
{
    /// <summary>
    /// This method is for factory use only. This command stops the movement of all stepper motors. No event is raised.
    /// </summary>
    [Request]
    public class StepperMotorStop_Request : DeviceRequest<StepperMotorStop_Request>
    {
        //==============================================================
        // Constructors
        //--------------------------------------------------------------
        public StepperMotorStop_Request()
            : base()
        {
        }

        #region ***** Properties *****

        /// <summary>
        /// The component-model default of false agrees with the getter's fixed value.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal { get { return false; } }

        /// <summary>
        /// Command number 19; Func_Id returns this constant, and the response class declares the
        /// same value.
        /// </summary>
        public const byte Id = 19;
        public override byte Func_Id { get { return Id; } }
        public override string Func_Name { get { return "StepperMotorStop"; } }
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
            // No arguments exist, so the try is empty and the writer receives no bytes.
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
                // Reads nothing and disregards count; Parsed goes straight to Complete, or to
                // Failed if an exception occurs, in which case the exception is rethrown.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion // Methods

    } // StepperMotorStop_Request
}
