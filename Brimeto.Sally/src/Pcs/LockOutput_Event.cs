using System;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Core.CommonTypes;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.Pcs
{
    /// <summary>
    ///  Provided for all output types.
    ///  Defines the lock status, horizontal and vertical angles for the current time (trigger time).
    /// </summary>
    [DeviceEvent]
    public class LockOutput_Event : DeviceEventFromServer<LockOutput_Event>
    { 
        /// <summary>
        ///   Time for the current angle measurement.
        /// </summary>
        private TSyncTime measureTime;
        /// <summary>
        ///   Horizontal angle (in radians) for the current time.
        /// </summary>
        private TD64 trackerHorAngle;
        /// <summary>
        ///   Vertical angle (in radians) for the current time.
        /// </summary>
        private TD64 trackerVerAngle;
        /// <summary>
        ///   Lock status.
        /// </summary>
        private Brimeto.Sally.SurveyingCommon.LockStatus lockStatus;
        /// <summary>
        ///   Field not part of the Surveying API
        ///   true means message contains Search object
        /// </summary>
        private TBool valid;
 
        /// <summary>
        /// Every field gets an empty wrapper, so a new event can be written at once.
        /// </summary>
        public LockOutput_Event()
            : base()
        {
            measureTime = new TSyncTime();
            trackerHorAngle = new TD64();
            trackerVerAngle = new TD64();
            // Defaults to Locked rather than the enum's zero value, so a freshly built event
            // reports lock until set.
            lockStatus = Brimeto.Sally.SurveyingCommon.LockStatus.Locked;
            valid = new TBool();
        }

        /// <summary>
        /// Stores the given objects as is, with no null checks; a null field makes ToBinaryStream
        /// throw.
        /// </summary>
        public LockOutput_Event(TSyncTime measureTime, TD64 trackerHorAngle,
            TD64 trackerVerAngle, Brimeto.Sally.SurveyingCommon.LockStatus lockStatus, 
            TBool valid)
        {
            this.measureTime = measureTime; 
            this.trackerHorAngle = trackerHorAngle; 
            this.trackerVerAngle = trackerVerAngle; 
            this.lockStatus = lockStatus; 
            this.valid = valid; 
        }
        /// <summary>
        ///   Time for the current angle measurement.
        /// </summary>
        public TSyncTime MeasureTime
        {
            get { return measureTime; }
            set { measureTime = value; }
        }

        /// <summary>
        ///   Horizontal angle (in radians) for the current time.
        /// </summary>
        public TD64 TrackerHorAngle
        {
            get { return trackerHorAngle; }
            set { trackerHorAngle = value; }
        }

        /// <summary>
        ///   Vertical angle (in radians) for the current time.
        /// </summary>
        public TD64 TrackerVerAngle
        {
            get { return trackerVerAngle; }
            set { trackerVerAngle = value; }
        }

        /// <summary>
        ///   Lock status.
        /// </summary>
        public Brimeto.Sally.SurveyingCommon.LockStatus LockStatus
        {
            get { return lockStatus; }
            set { lockStatus = value; }
        }

        /// <summary>
        ///   Field not part of the Surveying API
        ///   true means message contains Search object
        /// </summary>
        public TBool Valid
        {
            get { return valid; }
            set { valid = value; }
        }
        /// <summary>
        ///  Event id.
        /// </summary>
        public const byte Id = 3; 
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
            get { return "LockOutput";  }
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
                // Field order on the wire is time, horizontal angle, vertical angle, lock status,
                // valid; ParseBinaryStream reads in exactly this order, so both must change
                // together.
                measureTime.ToBinaryStream(writer);
                trackerHorAngle.ToBinaryStream(writer);
                trackerVerAngle.ToBinaryStream(writer);
                // The enum goes through CalrivoSerializeRoot rather than a typed wrapper, so its
                // width on the wire comes from that helper, not from a TD64 or TU32.
                CalrivoSerializeRoot.WriteEnum(lockStatus, writer);
                valid.ToBinaryStream(writer);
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
                // Reads in the same order ToBinaryStream writes; a change in one order shifts
                // every later field.
                Globals.UnPack(reader, out measureTime);
                Globals.UnPack(reader, out trackerHorAngle);
                Globals.UnPack(reader, out trackerVerAngle);
                lockStatus = CalrivoSerializeRoot.ReadEnum<Brimeto.Sally.SurveyingCommon.LockStatus>(reader);
                Globals.UnPack(reader, out valid);
                // Set only after every field was read; on any exception the status becomes Failure
                // and the exception is passed on.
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
