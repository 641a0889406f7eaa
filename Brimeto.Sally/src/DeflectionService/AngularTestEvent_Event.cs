/*
 * Holds one test-mode snapshot of eight unsigned fields, exchanged as event id 6 on interface 41.
 * ParseBinaryStream fills the fields from a BinaryReader and sets Parsed to Complete, or to Failed
 * when a read throws. ToBinaryStream writes the fields in the same fixed order, so the two methods
 * together define one wire layout. The constructors and properties only set and expose the fields:
 * the constructors either give each field a fresh value or take them in layout order.
 */
namespace Brimeto.Sally.DeflectionService
{
    using System;
    using System.IO;
    using Brimeto.Types.Devices;
    using Brimeto.Types;

    /// <summary>
    ///This event is available in test mode. It contains raw data of the hardware
    /// </summary>
    [DeviceEvent]
    public class AngularTestEvent_Event : DeviceEventFromServer<AngularTestEvent_Event>
    {
        /// <summary>
        /// Func_Id returns this value. Other events on interface 41 use other ids, such as
        /// BoardDataEvent with 2 and DynamicDataEvent with 3, so changing it could make two events
        /// share one id.
        /// </summary>
        public const byte Id = 6;

        #region Private properties
        /// <summary>
        /// The fields are declared in the order both stream methods handle them: one TU8, a TU16, a
        /// TU32, two TU16 and three TU32.
        /// </summary>
        private TU8 digitialInputs;
        private TU16 coarse;
        private TU32 fine;
        private TU16 sine;
        private TU16 cosine;
        private TU32 angle;
        private TU32 section;
        private TU32 finalAngle;
        #endregion

        /// <summary>
        /// Builds every field with its type's parameterless constructor, so all eight hold a value
        /// before the event is first written or parsed.
        /// </summary>
        public AngularTestEvent_Event()
        {
            digitialInputs = new TU8();
            coarse = new TU16();
            fine = new TU32();
            sine = new TU16();
            cosine = new TU16();
            angle = new TU32();
            section = new TU32();
            finalAngle = new TU32();
            
        }

        /// <summary>
        /// Parameters follow the wire order, so a caller can pass the values in the sequence
        /// ParseBinaryStream reads them.
        /// </summary>
        public AngularTestEvent_Event(TU8 digitialInputs, TU16 coarse, TU32 fine, TU16 sine, TU16 cosine, TU32 angle, TU32 section, TU32 finalAngle)
        {
            this.digitialInputs = digitialInputs;
            this.coarse = coarse;
            this.fine = fine;
            this.sine = sine;
            this.cosine = cosine;
            this.angle = angle;
            this.section = section;
            this.finalAngle = finalAngle;
        }
        #region properties

        /// <summary>
        /// Description of DigitialInputs. 
        /// </summary>
        public TU8 DigitialInputs
        {
            get { return digitialInputs; }
            // ToBinaryStream sends whatever the field holds when it is called, so an assignment
            // here shows up in the next write.
            set { digitialInputs = value; }
        }

        /// <summary>
        /// Description of Coarse. 
        /// </summary>
        public TU16 Coarse
        {
            get { return coarse; }
            set { coarse = value; }
        }

        /// <summary>
        /// Description of Fine. 
        /// </summary>
        public TU32 Fine
        {
            get { return fine; }
            set { fine = value; }
        }

        /// <summary>
        /// Description of Sine. 
        /// </summary>
        public TU16 Sine
        {
            get { return sine; }
            set { sine = value; }
        }

        /// <summary>
        /// Description of Cosine. 
        /// </summary>
        public TU16 Cosine
        {
            get { return cosine; }
            set { cosine = value; }
        }

        /// <summary>
        /// Description of Angle. 
        /// </summary>
        public TU32 Angle
        {
            get { return angle; }
            set { angle = value; }
        }

        /// <summary>
        /// Description of Section. 
        /// </summary>
        public TU32 Section
        {
            get { return section; }
            set { section = value; }
        }

        /// <summary>
        /// Description of FinalAngle. 
        /// </summary>
        public TU32 FinalAngle
        {
            get { return finalAngle; }
            set { finalAngle = value; }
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
        /// Returns the class name without its _Event suffix.
        /// </summary>
        public override string Func_Name
        {
            get { return "AngularTestEvent"; }
        }

        /// <summary>
        /// Returns 41, the same value the SetStaticPosition request, its response and the other
        /// events return; among the events, only Func_Id tells them apart.
        /// </summary>
        public override byte Func_InterfaceId
        {
            get { return 41; }
        }

        /// <summary>
        /// Writes the eight fields back to back in declaration order. The catch rethrows with a
        /// bare throw, so the caller sees the original exception and stack trace.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                digitialInputs.ToBinaryStream(writer);
                coarse.ToBinaryStream(writer);
                fine.ToBinaryStream(writer);
                sine.ToBinaryStream(writer);
                cosine.ToBinaryStream(writer);
                angle.ToBinaryStream(writer);
                section.ToBinaryStream(writer);
                finalAngle.ToBinaryStream(writer);
            }
            catch (Exception e)
            {
                throw;
            }
        }
        /// <summary>
        /// Reads the fields in exactly the order ToBinaryStream writes them. Swapping two lines
        /// would shift every later field, for example reading the start of fine as coarse. Each
        /// UnPack consumes its type's encoding and assigns the field through out.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                global::Brimeto.Types.Globals.UnPack(reader, out digitialInputs);
                global::Brimeto.Types.Globals.UnPack(reader, out coarse);
                global::Brimeto.Types.Globals.UnPack(reader, out fine);
                global::Brimeto.Types.Globals.UnPack(reader, out sine);
                global::Brimeto.Types.Globals.UnPack(reader, out cosine);
                global::Brimeto.Types.Globals.UnPack(reader, out angle);
                global::Brimeto.Types.Globals.UnPack(reader, out section);
                global::Brimeto.Types.Globals.UnPack(reader, out finalAngle);
                // Reached only when all eight unpacks have succeeded.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception e)
            {
                // Marks the event Failed and rethrows. Fields unpacked before the failing one
                // already hold their new values, so the object can mix old and new data.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
