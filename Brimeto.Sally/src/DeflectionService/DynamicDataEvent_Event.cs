/*
 * Holds the eight TD64 values of one dynamic-data record, exchanged as event id 3 on interface 41.
 * ToBinaryStream writes the values and ParseBinaryStream reads them, both in one fixed order.
 * ParseBinaryStream also sets Parsed to Complete, or to Failed when a read throws. The
 * constructors and properties do nothing beyond setting and exposing the fields.
 */
namespace Brimeto.Sally.DeflectionService
{
    using System;
    using System.IO;
    using Brimeto.Types.Devices;
    using Brimeto.Types;

    /// <summary>
    ///This event ends every measurement cycle
    /// </summary>
    [DeviceEvent]
    public class DynamicDataEvent_Event : DeviceEventFromServer<DynamicDataEvent_Event>
    {
        /// <summary>
        /// Func_Id returns 3, an id no other event on interface 41 uses.
        /// </summary>
        public const byte Id = 3;

        #region Private properties
        /// <summary>
        /// All eight fields are TD64 and are serialized in the order they are declared.
        /// </summary>
        private TD64 referenceW;
        private TD64 referenceFi;
        private TD64 angularVelocity;
        private TD64 phase;
        private TD64 phaseError;
        private TD64 uMotor;
        private TD64 internalReferenceW;
        private TD64 angularVelocityError;
        #endregion

        /// <summary>
        /// Unlike the other events, each value is built with an explicit 0, so a default event
        /// serializes eight zero values.
        /// </summary>
        public DynamicDataEvent_Event()
        {
            referenceW = new TD64(0);
            referenceFi = new TD64(0);
            angularVelocity = new TD64(0);
            phase = new TD64(0);
            phaseError = new TD64(0);
            uMotor = new TD64(0);
            internalReferenceW = new TD64(0);
            angularVelocityError = new TD64(0);
            
        }

        /// <summary>
        /// Parameters are in wire order; no range check is made on them.
        /// </summary>
        public DynamicDataEvent_Event(TD64 referenceW, TD64 referenceFi, TD64 angularVelocity, TD64 phase, TD64 phaseError, TD64 uMotor, TD64 internalReferenceW, TD64 angularVelocityError)
        {
            this.referenceW = referenceW;
            this.referenceFi = referenceFi;
            this.angularVelocity = angularVelocity;
            this.phase = phase;
            this.phaseError = phaseError;
            this.uMotor = uMotor;
            this.internalReferenceW = internalReferenceW;
            this.angularVelocityError = angularVelocityError;
        }
        #region properties

        /// <summary>
        /// Description of ReferenceW. 
        /// </summary>
        public TD64 ReferenceW
        {
            get { return referenceW; }
            // Assigning replaces the value the next ToBinaryStream writes.
            set { referenceW = value; }
        }

        /// <summary>
        /// Description of ReferenceFi. 
        /// </summary>
        public TD64 ReferenceFi
        {
            get { return referenceFi; }
            set { referenceFi = value; }
        }

        /// <summary>
        /// Description of AngularVelocity. 
        /// </summary>
        public TD64 AngularVelocity
        {
            get { return angularVelocity; }
            set { angularVelocity = value; }
        }

        /// <summary>
        /// Description of Phase. 
        /// </summary>
        public TD64 Phase
        {
            get { return phase; }
            set { phase = value; }
        }

        /// <summary>
        /// Description of PhaseError. 
        /// </summary>
        public TD64 PhaseError
        {
            get { return phaseError; }
            set { phaseError = value; }
        }

        /// <summary>
        /// Description of UMotor. 
        /// </summary>
        public TD64 UMotor
        {
            get { return uMotor; }
            set { uMotor = value; }
        }

        /// <summary>
        /// Description of InternalReferenceW. 
        /// </summary>
        public TD64 InternalReferenceW
        {
            get { return internalReferenceW; }
            set { internalReferenceW = value; }
        }

        /// <summary>
        /// Description of AngularVelocityError. 
        /// </summary>
        public TD64 AngularVelocityError
        {
            get { return angularVelocityError; }
            set { angularVelocityError = value; }
        }
        #endregion

        #region Method overrides
        public override byte Func_Id
        {
            get { return Id; }
        }
        #endregion

        #region Internal properties
        /// <summary>IsInternal</summary>
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal { get { return false; } }
        #endregion

        /// <summary>
        /// Returns the class name with the _Event suffix dropped.
        /// </summary>
        public override string Func_Name
        {
            get { return "DynamicDataEvent"; }
        }

        /// <summary>
        /// 41 is the interface id every DeflectionService event also returns.
        /// </summary>
        public override byte Func_InterfaceId
        {
            get { return 41; }
        }

        /// <summary>
        /// Writes referenceW first and angularVelocityError last. The rethrowing catch passes
        /// exceptions on with their original stack traces.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                referenceW.ToBinaryStream(writer);
                referenceFi.ToBinaryStream(writer);
                angularVelocity.ToBinaryStream(writer);
                phase.ToBinaryStream(writer);
                phaseError.ToBinaryStream(writer);
                uMotor.ToBinaryStream(writer);
                internalReferenceW.ToBinaryStream(writer);
                angularVelocityError.ToBinaryStream(writer);
            }
            catch (Exception e)
            {
                throw;
            }
        }
        /// <summary>
        /// Reads in the same order ToBinaryStream writes. Because all eight fields are TD64,
        /// swapping two lines would not throw but would quietly exchange two values; for example,
        /// phase would receive phaseError's data.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                global::Brimeto.Types.Globals.UnPack(reader, out referenceW);
                global::Brimeto.Types.Globals.UnPack(reader, out referenceFi);
                global::Brimeto.Types.Globals.UnPack(reader, out angularVelocity);
                global::Brimeto.Types.Globals.UnPack(reader, out phase);
                global::Brimeto.Types.Globals.UnPack(reader, out phaseError);
                global::Brimeto.Types.Globals.UnPack(reader, out uMotor);
                global::Brimeto.Types.Globals.UnPack(reader, out internalReferenceW);
                global::Brimeto.Types.Globals.UnPack(reader, out angularVelocityError);
                // Set only after all eight reads have succeeded.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception e)
            {
                // When a later read throws, earlier fields keep the values just read. The status
                // shows Failed and the exception is rethrown.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
