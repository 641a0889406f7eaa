/*
 * A device value with type id 3078 that gathers thirteen fields. These are a CcdSensor selector,
 * two CoarseData records, a set of unsigned counters and angles, a signed sin and cos pair, and a
 * ResonForSensorData value. Equality compares all thirteen in declaration order. ToBinaryStream
 * and ParseBinaryStream use that same order, with the two enum fields at the ends going through
 * the CalrivoSerializeRoot enum helpers and every other field through its own serializer or
 * Globals.UnPack.
 */
using Brimeto.Sally.AngleTest;
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.AngleTest
{
    [Data]
    public class TraceSensorStartUp : DeviceValueType
    {
        public const UInt16 TypeId = 3078;

        /// <summary>
        /// First on the wire. It is encoded by CalrivoSerializeRoot.WriteEnum rather than by a
        /// ToBinaryStream of its own.
        /// </summary>
        private CcdSensor sensor;
        private CoarseData firstCoarseData;
        private CoarseData secondCoarseData;
        private TU32 samleBetweenCoarse;
        private TU32 approxSpeed;
        private TU32 timeToFirstFine;
        private TU32 speed;
        /// <summary>
        /// The only signed fields among the scalars here, together with cos, which is why both are
        /// TS32 and use the signed unpack.
        /// </summary>
        private TS32 sin;
        private TS32 cos;
        private TU32 fineAngle;
        private TU32 fineLineNo;
        private TU32 absAngle;
        /// <summary>
        /// Last on the wire, and like sensor it goes through the CalrivoSerializeRoot enum helpers.
        /// </summary>
        private ResonForSensorData reasonForDebug;

        /// <summary>
        /// Defaults sensor to CcdSensor.Vertical2 and reasonForDebug to the enum's zero value.
        /// Every other field gets a new default instance, so a freshly built object can be written
        /// or compared without first setting each member.
        /// </summary>
        public TraceSensorStartUp()
        {
            this.sensor = CcdSensor.Vertical2;
            this.firstCoarseData = new CoarseData();
            this.secondCoarseData = new CoarseData();
            this.samleBetweenCoarse = new TU32();
            this.approxSpeed = new TU32();
            this.timeToFirstFine = new TU32();
            this.speed = new TU32();
            this.sin = new TS32();
            this.cos = new TS32();
            this.fineAngle = new TU32();
            this.fineLineNo = new TU32();
            this.absAngle = new TU32();
            this.reasonForDebug = default(ResonForSensorData);
        }
        
        /// <summary>
        /// Stores each argument as given, with no checks and no defaults applied.
        /// </summary>
        public TraceSensorStartUp(
            CcdSensor sensor,
            CoarseData firstCoarseData,
            CoarseData secondCoarseData,
            TU32 samleBetweenCoarse,
            TU32 approxSpeed,
            TU32 timeToFirstFine,
            TU32 speed,
            TS32 sin,
            TS32 cos,
            TU32 fineAngle,
            TU32 fineLineNo,
            TU32 absAngle,
            ResonForSensorData reasonForDebug)
        {
            this.sensor = sensor;
            this.firstCoarseData = firstCoarseData;
            this.secondCoarseData = secondCoarseData;
            this.samleBetweenCoarse = samleBetweenCoarse;
            this.approxSpeed = approxSpeed;
            this.timeToFirstFine = timeToFirstFine;
            this.speed = speed;
            this.sin = sin;
            this.cos = cos;
            this.fineAngle = fineAngle;
            this.fineLineNo = fineLineNo;
            this.absAngle = absAngle;
            this.reasonForDebug = reasonForDebug;
        }

        public CcdSensor Sensor
        {
            get {
                return this.sensor;
            }
            set {
                this.sensor = value;
            }
        }

        public CoarseData FirstCoarseData
        {
            get {
                return this.firstCoarseData;
            }
            set {
                this.firstCoarseData = value;
            }
        }

        public CoarseData SecondCoarseData
        {
            get {
                return this.secondCoarseData;
            }
            set {
                this.secondCoarseData = value;
            }
        }

        public TU32 SamleBetweenCoarse
        {
            get {
                return this.samleBetweenCoarse;
            }
            set {
                this.samleBetweenCoarse = value;
            }
        }

        public TU32 ApproxSpeed
        {
            get {
                return this.approxSpeed;
            }
            set {
                this.approxSpeed = value;
            }
        }

        public TU32 TimeToFirstFine
        {
            get {
                return this.timeToFirstFine;
            }
            set {
                this.timeToFirstFine = value;
            }
        }

        public TU32 Speed
        {
            get {
                return this.speed;
            }
            set {
                this.speed = value;
            }
        }

        public TS32 Sin
        {
            get {
                return this.sin;
            }
            set {
                this.sin = value;
            }
        }

        public TS32 Cos
        {
            get {
                return this.cos;
            }
            set {
                this.cos = value;
            }
        }

        public TU32 FineAngle
        {
            get {
                return this.fineAngle;
            }
            set {
                this.fineAngle = value;
            }
        }

        public TU32 FineLineNo
        {
            get {
                return this.fineLineNo;
            }
            set {
                this.fineLineNo = value;
            }
        }

        public TU32 AbsAngle
        {
            get {
                return this.absAngle;
            }
            set {
                this.absAngle = value;
            }
        }

        public ResonForSensorData ReasonForDebug
        {
            get {
                return this.reasonForDebug;
            }
            set {
                this.reasonForDebug = value;
            }
        }

        /// <summary>
        /// Returns the same number as the TypeId constant, so the two must change together.
        /// </summary>
        public override UInt16 Type_Id
        {
            get {
                return 3078;
            }
        }
        
        /// <summary>
        /// Every instance returns the same hash. This is consistent with Equals because equal
        /// objects are guaranteed equal hashes.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// Only an object whose runtime type is exactly TraceSensorStartUp is compared field by
        /// field, and any other object is handed to the base class's Equals. The checks run from
        /// sensor to reasonForDebug and return false at the first mismatch. For example, two
        /// objects that differ only in fineLineNo pass the first ten comparisons, fail the
        /// eleventh, and return false.
        /// </summary>
        public override bool Equals(object obj)
        {
            if ((obj == null))
            {
                return false;
            }
            if ((obj.GetType() == typeof(TraceSensorStartUp)))
            {
                TraceSensorStartUp target = ((TraceSensorStartUp)(obj));

                if ((!this.sensor.Equals(target.sensor)))
                {
                    return false;
                }

                if ((!this.firstCoarseData.Equals(target.firstCoarseData)))
                {
                    return false;
                }

                if ((!this.secondCoarseData.Equals(target.secondCoarseData)))
                {
                    return false;
                }

                if ((!this.samleBetweenCoarse.Equals(target.samleBetweenCoarse)))
                {
                    return false;
                }

                if ((!this.approxSpeed.Equals(target.approxSpeed)))
                {
                    return false;
                }

                if ((!this.timeToFirstFine.Equals(target.timeToFirstFine)))
                {
                    return false;
                }

                if ((!this.speed.Equals(target.speed)))
                {
                    return false;
                }

                if ((!this.sin.Equals(target.sin)))
                {
                    return false;
                }

                if ((!this.cos.Equals(target.cos)))
                {
                    return false;
                }

                if ((!this.fineAngle.Equals(target.fineAngle)))
                {
                    return false;
                }

                if ((!this.fineLineNo.Equals(target.fineLineNo)))
                {
                    return false;
                }

                if ((!this.absAngle.Equals(target.absAngle)))
                {
                    return false;
                }

                if ((!this.reasonForDebug.Equals(target.reasonForDebug)))
                {
                    return false;
                }

                return true;
            }
            return base.Equals(obj);
        }

        /// <summary>
        /// Null handling comes first. Both null yields true, and a null a against a set b yields
        /// false. A set a reaches Equals, which returns false for a null b.
        /// </summary>
        public static bool operator ==(TraceSensorStartUp a, TraceSensorStartUp b)
        {
            if (((((object)(a)) == null) 
                        && ((object)(b) == null)))
            {
                return true;
            }
            if ((((object)(a)) == null))
            {
                return false;
            }
            return a.Equals(b);
        }

        /// <summary>
        /// Defined as the exact negation of ==, so the two operators always agree.
        /// </summary>
        public static bool operator !=(TraceSensorStartUp a, TraceSensorStartUp b)
        {
            return (!(a == b));
        }

        /// <summary>
        /// The write order is sensor, the two CoarseData records, samleBetweenCoarse, approxSpeed,
        /// timeToFirstFine, speed, sin, cos, fineAngle, fineLineNo, absAngle, then reasonForDebug.
        /// ParseBinaryStream reads in exactly this order, so inserting, removing or moving a field
        /// in one method without the other misaligns every later field.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The enum is encoded by the shared helper rather than a method on CcdSensor, so
                // its width on the wire is whatever WriteEnum produces.
                CalrivoSerializeRoot.WriteEnum<CcdSensor>(this.sensor, writer);
                this.firstCoarseData.ToBinaryStream(writer);
                this.secondCoarseData.ToBinaryStream(writer);
                this.samleBetweenCoarse.ToBinaryStream(writer);
                this.approxSpeed.ToBinaryStream(writer);
                this.timeToFirstFine.ToBinaryStream(writer);
                this.speed.ToBinaryStream(writer);
                this.sin.ToBinaryStream(writer);
                this.cos.ToBinaryStream(writer);
                this.fineAngle.ToBinaryStream(writer);
                this.fineLineNo.ToBinaryStream(writer);
                this.absAngle.ToBinaryStream(writer);
                // Written through the same enum helper as sensor and must stay last to match
                // ParseBinaryStream.
                CalrivoSerializeRoot.WriteEnum<ResonForSensorData>(this.reasonForDebug, writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads the thirteen fields in the order ToBinaryStream wrote them, assigning each one as
        /// it goes.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // ReadEnum's result is cast back to CcdSensor before being stored.
                this.sensor = ((CcdSensor)(CalrivoSerializeRoot.ReadEnum<CcdSensor>(reader)));
                Globals.UnPack<CoarseData>(reader, out this.firstCoarseData);
                Globals.UnPack<CoarseData>(reader, out this.secondCoarseData);
                Globals.UnPack<TU32>(reader, out this.samleBetweenCoarse);
                Globals.UnPack<TU32>(reader, out this.approxSpeed);
                Globals.UnPack<TU32>(reader, out this.timeToFirstFine);
                Globals.UnPack<TU32>(reader, out this.speed);
                Globals.UnPack<TS32>(reader, out this.sin);
                Globals.UnPack<TS32>(reader, out this.cos);
                Globals.UnPack<TU32>(reader, out this.fineAngle);
                Globals.UnPack<TU32>(reader, out this.fineLineNo);
                Globals.UnPack<TU32>(reader, out this.absAngle);
                // The last read, cast back to ResonForSensorData, mirroring the final WriteEnum
                // call.
                this.reasonForDebug = ((ResonForSensorData)(CalrivoSerializeRoot.ReadEnum<ResonForSensorData>(reader)));
                // Reached only when all thirteen reads succeed. If any read throws, the catch
                // marks Parsed as Failed and rethrows, and fields read before that point keep
                // their new values while later ones stay as they were.
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
