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
    public class LockOutput2_Event : DeviceEventFromServer<LockOutput2_Event>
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
        ///   Synchronization count.
        /// </summary>
        private TU32 count;
 
        /// <summary>
        /// All wrappers are created, so a new event can be written without setting fields.
        /// </summary>
        public LockOutput2_Event()
            : base()
        {
            measureTime = new TSyncTime();
            trackerHorAngle = new TD64();
            trackerVerAngle = new TD64();
            // Defaults to Locked, as in LockOutput.
            lockStatus = Brimeto.Sally.SurveyingCommon.LockStatus.Locked;
            valid = new TBool();
            count = new TU32();
        }

        /// <summary>
        /// Stores the given objects as is; a null here makes ToBinaryStream throw.
        /// </summary>
        public LockOutput2_Event(TSyncTime measureTime, TD64 trackerHorAngle,
            TD64 trackerVerAngle, Brimeto.Sally.SurveyingCommon.LockStatus lockStatus, 
            TBool valid, TU32 count)
        {
            this.measureTime = measureTime; 
            this.trackerHorAngle = trackerHorAngle; 
            this.trackerVerAngle = trackerVerAngle; 
            this.lockStatus = lockStatus; 
            this.valid = valid; 
            this.count = count; 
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
        ///   Synchronization count.
        /// </summary>
        public TU32 Count
        {
            get { return count; }
            set { count = value; }
        }
        /// <summary>
        ///  Event id.
        /// </summary>
        public const byte Id = 5; 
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
            get { return "LockOutput2";  }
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
                // Same layout as LockOutput with the synchronization count added at the end;
                // readers of LockOutput would stop before the count.
                measureTime.ToBinaryStream(writer);
                trackerHorAngle.ToBinaryStream(writer);
                trackerVerAngle.ToBinaryStream(writer);
                CalrivoSerializeRoot.WriteEnum(lockStatus, writer);
                valid.ToBinaryStream(writer);
                // Count is written last, after valid.
                count.ToBinaryStream(writer);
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
                Globals.UnPack(reader, out measureTime);
                Globals.UnPack(reader, out trackerHorAngle);
                Globals.UnPack(reader, out trackerVerAngle);
                lockStatus = CalrivoSerializeRoot.ReadEnum<Brimeto.Sally.SurveyingCommon.LockStatus>(reader);
                Globals.UnPack(reader, out valid);
                // this.count is needed because the count parameter hides the field of the same
                // name.
                Globals.UnPack(reader, out this.count);
                // Set only when every field, count included, was read.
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
