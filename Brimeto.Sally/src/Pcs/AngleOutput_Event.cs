using System;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Core.CommonTypes;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.Pcs
{
    /// <summary>
    ///  Provided for all output types.
    /// </summary>
    [DeviceEvent]
    public class AngleOutput_Event : DeviceEventFromServer<AngleOutput_Event>
    { 
        /// <summary>
        ///   Time for the current angle measurement.
        /// </summary>
        private TSyncTime measureTime;
        /// <summary>
        ///   Horizontal angle (in radians) for the current time.
        /// </summary>
        private TD64 horAngle;
        /// <summary>
        ///   Vertical angle (in radians) for the current time.
        /// </summary>
        private TD64 vertAngle;
        /// <summary>
        ///   Horizontal angle speed (in Rad/s) for the current time.
        /// </summary>
        private TD64 horAngleSpeed;
        /// <summary>
        ///   Vertical angle speed (in Rad/s) for the current time.
        /// </summary>
        private TD64 vertAngleSpeed;
        /// <summary>
        ///   Synchronization count.
        /// </summary>
        private TU32 count;
        /// <summary>
        ///   True means message contains Search object.
        /// </summary>
        private TBool valid;

        /// <summary>
        /// The comment below refers to this field only.
        /// </summary>
        private Brimeto.Sally.InstrumentManager.MovementStatus movementStatus;
        /* This message has no extends in Instrument and thus no need to hold 
        * any other value than the base */ 

        public AngleOutput_Event()
            : base()
        {
            measureTime = new TSyncTime();
            horAngle = new TD64();
            vertAngle = new TD64();
            horAngleSpeed = new TD64();
            vertAngleSpeed = new TD64();
            count = new TU32();
            valid = new TBool();
            // Defaults to Moving, not the enum's zero value, so an unset event reports movement.
            movementStatus = Brimeto.Sally.InstrumentManager.MovementStatus.Moving;
        }

        /// <summary>
        /// Stores the given objects without copying or null checks; every wrapper must be set
        /// before ToBinaryStream.
        /// </summary>
        public AngleOutput_Event(TSyncTime measureTime, TD64 horAngle, TD64 vertAngle, TD64 horAngleSpeed, 
            TD64 vertAngleSpeed, TU32 count, TBool valid, Brimeto.Sally.InstrumentManager.MovementStatus movementStatus) 
        {
            this.measureTime = measureTime; 
            this.horAngle = horAngle; 
            this.vertAngle = vertAngle; 
            this.horAngleSpeed = horAngleSpeed; 
            this.vertAngleSpeed = vertAngleSpeed; 
            this.count = count; 
            this.valid = valid; 
            this.movementStatus = movementStatus; 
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
        public TD64 HorAngle
        {
            get { return horAngle; }
            set { horAngle = value; }
        }

        /// <summary>
        ///   Vertical angle (in radians) for the current time.
        /// </summary>
        public TD64 VertAngle
        {
            get { return vertAngle; }
            set { vertAngle = value; }
        }

        /// <summary>
        ///   Horizontal angle speed (in Rad/s) for the current time.
        /// </summary>
        public TD64 HorAngleSpeed
        {
            get { return horAngleSpeed; }
            set { horAngleSpeed = value; }
        }

        /// <summary>
        ///   Vertical angle speed (in Rad/s) for the current time.
        /// </summary>
        public TD64 VertAngleSpeed
        {
            get { return vertAngleSpeed; }
            set { vertAngleSpeed = value; }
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
        ///   True means message contains Search object.
        /// </summary>
        public TBool Valid
        {
            get { return valid; }
            set { valid = value; }
        }

        /// <summary>
        /// Written after Valid, unlike LockOutput where the enum sits in the middle.
        /// </summary>
        public Brimeto.Sally.InstrumentManager.MovementStatus MovementStatus
        {
            get { return movementStatus; }
            set { movementStatus = value; }
        }
        /// <summary>
        ///  Event id.
        /// </summary>
        public const byte Id = 4; 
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
            get { return "AngleOutput";  }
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
                // Wire order: time, two angles, two speeds, count, valid, then movement status
                // last; ParseBinaryStream must match it field for field.
                measureTime.ToBinaryStream(writer);
                horAngle.ToBinaryStream(writer);
                vertAngle.ToBinaryStream(writer);
                horAngleSpeed.ToBinaryStream(writer);
                vertAngleSpeed.ToBinaryStream(writer);
                count.ToBinaryStream(writer);
                valid.ToBinaryStream(writer);
                CalrivoSerializeRoot.WriteEnum(movementStatus, writer);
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
                Globals.UnPack(reader, out horAngle);
                Globals.UnPack(reader, out vertAngle);
                Globals.UnPack(reader, out horAngleSpeed);
                Globals.UnPack(reader, out vertAngleSpeed);
                // Uses this.count because the count parameter hides the field; without this. the
                // read value would go into the parameter and be lost.
                Globals.UnPack(reader, out this.count);
                Globals.UnPack(reader, out valid);
                // Movement status is the last field in the message and is read through the enum
                // helper, matching WriteEnum in ToBinaryStream.
                movementStatus = CalrivoSerializeRoot.ReadEnum<Brimeto.Sally.InstrumentManager.MovementStatus>(reader);
                // Reached only when all eight fields were read.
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
