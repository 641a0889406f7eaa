/*
 * Defines three data value types and two events on interface 26, each writing its fields to a
 * binary stream and parsing them back in the same order. The value types expose a TypeId and
 * compare field by field through Equals and the == and != operators, while sharing one constant
 * hash code. BounceComplete_Event embeds two BounceStat values, so its wire form nests
 * BounceStat's own layout. BounceFailure_Event mixes wrapped fields with enums handled by
 * CalrivoSerializeRoot. Every ParseBinaryStream sets Parsed to Complete after the last field, or
 * to Failed before rethrowing.
 */
#pragma warning disable 108

using System;

using System.ComponentModel;

using Brimeto.Types;
using Brimeto.Types.Devices;



namespace Brimeto.Sally.DiagnosticManager
{
    /// <summary>
    /// Pairs a bounce time with a packet size. BounceComplete_Event uses it for both its minimum
    /// and maximum entries.
    /// </summary>
    [Data]
    public class BounceStat : DeviceValueType
    {
        /// <summary>
        /// Returned by Type_Id. Each of the three value types here has a different constant.
        /// </summary>
        public const ushort TypeId = 6657;

        private TU32 bounceTime;
        public TU32 BounceTime
        {
            get { return bounceTime; }
            set { bounceTime = value; }
        }

        private TU16 packetSize;
        public TU16 PacketSize
        {
            get { return packetSize; }
            set { packetSize = value; }
        }

        public BounceStat()
        {
            bounceTime = new TU32();
            packetSize = new TU16();
        }
        public BounceStat(TU32 bounceTime, TU16 packetSize)
        {
            this.bounceTime = bounceTime;
            this.packetSize = packetSize;
        }
        public override ushort Type_Id { get { return TypeId; } }
        /// <summary>
        /// Constant for every instance, which keeps the hash consistent with the field-based Equals
        /// even after a setter changes a field.
        /// </summary>
        public override int GetHashCode() { return 0; }

        /// <summary>
        /// Returns true only when obj is exactly BounceStat and both bounceTime and packetSize
        /// compare equal through their own Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is null) return false;

            // An exact type check, so a subclass instance goes to base.Equals instead.
            if (obj.GetType() == typeof(BounceStat))
            {
                BounceStat rhs = obj as BounceStat;
                if (!bounceTime.Equals(rhs.bounceTime)) return false;
                if (!packetSize.Equals(rhs.packetSize)) return false;
                return true;
            }
            // Other types defer to the base class.
            return base.Equals(obj);
        }

        /// <summary>
        /// Both null is true and only the left null is false. A null right operand reaches Equals,
        /// which returns false.
        /// </summary>
        public static bool operator ==(BounceStat a, BounceStat b)
        {
            if ((System.Object)a == null && (System.Object)b == null) return true;
            if ((System.Object)a == null) return false;

            return a.Equals(b);
        }
        public static bool operator !=(BounceStat a, BounceStat b)
        { return ((a == b) == false); }

        /// <summary>
        /// Writes bounceTime then packetSize. BounceComplete_Event relies on this layout when it
        /// serializes its minimum and maximum.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                bounceTime.ToBinaryStream(writer);
                packetSize.ToBinaryStream(writer);
            }
            catch (System.Exception)
            { throw; }
        }
        
        /// <summary>
        /// Must read the same two fields in the same order as ToBinaryStream. Reading packetSize
        /// first would misalign every value that follows.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack<TU32>(reader, out bounceTime);
                Globals.UnPack<TU16>(reader, out packetSize);
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Carries Devicetype and Dotest. Equality and serialization follow the same pattern as
    /// BounceStat.
    /// </summary>
    [Data]
    public class TestScope : DeviceValueType
    {
        public const ushort TypeId = 6659;

        private TU8 devicetype;
        public TU8 Devicetype
        {
            get { return devicetype; }
            set { devicetype = value; }
        }

        private TBool dotest;
        public TBool Dotest
        {
            get { return dotest; }
            set { dotest = value; }
        }

        public TestScope()
        {
            devicetype = new TU8();
            // Dotest explicitly starts as false, whereas TimeSyncTestResult uses the parameterless
            // TBool constructor.
            dotest = new TBool(false);
        }
        public TestScope(TU8 devicetype, TBool dotest)
        {
            this.devicetype = devicetype;
            this.dotest = dotest;
        }
        public override ushort Type_Id { get { return TypeId; } }
        public override int GetHashCode() { return 0; }

        /// <summary>
        /// Content comparison applies only to the exact TestScope type. Both fields must be equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is null) return false;

            if (obj.GetType() == typeof(TestScope))
            {
                TestScope rhs = obj as TestScope;
                if (!devicetype.Equals(rhs.devicetype)) return false;
                if (!dotest.Equals(rhs.dotest)) return false;
                return true;
            }
            return base.Equals(obj);
        }

        public static bool operator ==(TestScope a, TestScope b)
        {
            if ((System.Object)a == null && (System.Object)b == null) return true;
            if ((System.Object)a == null) return false;

            return a.Equals(b);
        }
        public static bool operator !=(TestScope a, TestScope b)
        { return ((a == b) == false); }

        /// <summary>
        /// Writes devicetype then dotest. ParseBinaryStream below unpacks them in that order.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                devicetype.ToBinaryStream(writer);
                dotest.ToBinaryStream(writer);
            }
            catch (System.Exception)
            { throw; }
        }
        
        /// <summary>
        /// If unpacking dotest fails, devicetype already holds the newly read value while Parsed
        /// becomes Failed.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack<TU8>(reader, out devicetype);
                Globals.UnPack<TBool>(reader, out dotest);
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Wraps a single TBool result. Its wire form is just that value's own encoding.
    /// </summary>
    [Data]
    public class TimeSyncTestResult : DeviceValueType
    {
        public const ushort TypeId = 6658;

        private TBool result;
        public TBool Result
        {
            get { return result; }
            set { result = value; }
        }

        /// <summary>
        /// Starts from the parameterless TBool, so ToBinaryStream has a non-null value to write.
        /// </summary>
        public TimeSyncTestResult()
        {
            result = new TBool();
        }
        public TimeSyncTestResult(TBool result)
        {
            this.result = result;
        }
        public override ushort Type_Id { get { return TypeId; } }
        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj)
        {
            if (obj is null) return false;

            if (obj.GetType() == typeof(TimeSyncTestResult))
            {
                TimeSyncTestResult rhs = obj as TimeSyncTestResult;
                if (!result.Equals(rhs.result)) return false;
                return true;
            }
            return base.Equals(obj);
        }

        public static bool operator ==(TimeSyncTestResult a, TimeSyncTestResult b)
        {
            if ((System.Object)a == null && (System.Object)b == null) return true;
            if ((System.Object)a == null) return false;

            return a.Equals(b);
        }
        public static bool operator !=(TimeSyncTestResult a, TimeSyncTestResult b)
        { return ((a == b) == false); }

        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                result.ToBinaryStream(writer);
            }
            catch (System.Exception)
            { throw; }
        }
        
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack<TBool>(reader, out result);
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Event sent from the server when a bounce fails. It carries the target address, a cause, the
    /// packet size and a direction.
    /// </summary>
    [DeviceEvent]
    public class BounceFailure_Event : DeviceEventFromServer<BounceFailure_Event>
    {
        /// <summary>
        /// Event ids belong to interface 26. BounceComplete_Event uses 2.
        /// </summary>
        public const byte Id = 1;

        private TU16 targetDeviceAddr;
        public TU16 TargetDeviceAddr
        {
            get { return targetDeviceAddr; }
            set { targetDeviceAddr = value; }
        }

        private FailureCause cause;
        public FailureCause Cause
        {
            get { return cause; }
            set { cause = value; }
        }

        private TU16 packetSize;
        public TU16 PacketSize
        {
            get { return packetSize; }
            set { packetSize = value; }
        }

        private FailureDirection direction;
        public FailureDirection Direction
        {
            get { return direction; }
            set { direction = value; }
        }

        /// <summary>
        /// Creates the wrapped fields fresh so serializing a default event does not dereference
        /// null.
        /// </summary>
        public BounceFailure_Event()
        {
            targetDeviceAddr = new TU16();
            // The literal 0 converts implicitly to any enum, so cause and direction start at their
            // zero value whether or not a member has that value.
            cause = 0;
            packetSize = new TU16();
            direction = 0;
        }
        public BounceFailure_Event(TU16 targetDeviceAddr, FailureCause cause, TU16 packetSize, FailureDirection direction)
        {
            this.targetDeviceAddr = targetDeviceAddr;
            this.cause = cause;
            this.packetSize = packetSize;
            this.direction = direction;
        }
        public override byte Func_Id { get { return Id; } }
        [DefaultValue(false)]public override bool IsInternal { get { return false; } }

        public override string Func_Name { get { return "BounceFailure"; } }
        /// <summary>
        /// Interface 26 differs from the 41 used by the deflection service messages.
        /// </summary>
        public override byte Func_InterfaceId { get { return 26; } }

        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                targetDeviceAddr.ToBinaryStream(writer);
                // Enums are written through CalrivoSerializeRoot rather than by a ToBinaryStream of
                // their own. The read side must call the matching ReadEnum at the same position.
                CalrivoSerializeRoot.WriteEnum<FailureCause>(cause, writer);
                packetSize.ToBinaryStream(writer);
                CalrivoSerializeRoot.WriteEnum<FailureDirection>(direction, writer);
            }
            catch (System.Exception)
            { throw; }
        }
        
        /// <summary>
        /// Reads wrapped values with Globals.UnPack and enums with ReadEnum, matching the write
        /// order address, cause, size, direction.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack<TU16>(reader, out targetDeviceAddr);
                // ReadEnum's result is cast back to FailureCause before it is stored.
                cause = (FailureCause)CalrivoSerializeRoot.ReadEnum<FailureCause>(reader);
                Globals.UnPack<TU16>(reader, out packetSize);
                direction = (FailureDirection)CalrivoSerializeRoot.ReadEnum<FailureDirection>(reader);
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                // Any failure in the four reads, including in ReadEnum, marks the event Failed
                // before the exception propagates.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Event with summary statistics for a finished bounce run: two BounceStat extremes, averages,
    /// totals and a timeout count.
    /// </summary>
    [DeviceEvent]
    public class BounceComplete_Event : DeviceEventFromServer<BounceComplete_Event>
    {
        public const byte Id = 2;

        /// <summary>
        /// A nested value type, so its two fields sit inline on the wire at the start of this
        /// event.
        /// </summary>
        private BounceStat minimum;
        public BounceStat Minimum
        {
            get { return minimum; }
            set { minimum = value; }
        }

        private BounceStat maximum;
        public BounceStat Maximum
        {
            get { return maximum; }
            set { maximum = value; }
        }

        private TD64 bounceTimeAverage;
        public TD64 BounceTimeAverage
        {
            get { return bounceTimeAverage; }
            set { bounceTimeAverage = value; }
        }

        private TU32 packetsInTotal;
        public TU32 PacketsInTotal
        {
            get { return packetsInTotal; }
            set { packetsInTotal = value; }
        }

        private TU16 packetSizeAverage;
        public TU16 PacketSizeAverage
        {
            get { return packetSizeAverage; }
            set { packetSizeAverage = value; }
        }

        private TD64 bounceTimeTotal;
        public TD64 BounceTimeTotal
        {
            get { return bounceTimeTotal; }
            set { bounceTimeTotal = value; }
        }

        private TU32 timeOutsTotal;
        public TU32 TimeOutsTotal
        {
            get { return timeOutsTotal; }
            set { timeOutsTotal = value; }
        }

        /// <summary>
        /// Every field is given a fresh instance, so even a default event serializes without
        /// dereferencing null.
        /// </summary>
        public BounceComplete_Event()
        {
            minimum = new BounceStat();
            maximum = new BounceStat();
            bounceTimeAverage = new TD64();
            packetsInTotal = new TU32();
            packetSizeAverage = new TU16();
            bounceTimeTotal = new TD64();
            timeOutsTotal = new TU32();
        }
        public BounceComplete_Event(BounceStat minimum, BounceStat maximum, TD64 bounceTimeAverage, TU32 packetsInTotal, TU16 packetSizeAverage, TD64 bounceTimeTotal, TU32 timeOutsTotal)
        {
            this.minimum = minimum;
            this.maximum = maximum;
            this.bounceTimeAverage = bounceTimeAverage;
            this.packetsInTotal = packetsInTotal;
            this.packetSizeAverage = packetSizeAverage;
            this.bounceTimeTotal = bounceTimeTotal;
            this.timeOutsTotal = timeOutsTotal;
        }
        public override byte Func_Id { get { return Id; } }
        [DefaultValue(false)]public override bool IsInternal { get { return false; } }

        public override string Func_Name { get { return "BounceComplete"; } }
        public override byte Func_InterfaceId { get { return 26; } }

        /// <summary>
        /// Wire order is minimum, maximum, bounceTimeAverage, packetsInTotal, packetSizeAverage,
        /// bounceTimeTotal, timeOutsTotal. The two BounceStat values each expand to their own
        /// bounceTime and packetSize.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                // Delegates to BounceStat.ToBinaryStream, so changing BounceStat's layout also
                // changes this event's layout.
                minimum.ToBinaryStream(writer);
                maximum.ToBinaryStream(writer);
                bounceTimeAverage.ToBinaryStream(writer);
                packetsInTotal.ToBinaryStream(writer);
                packetSizeAverage.ToBinaryStream(writer);
                bounceTimeTotal.ToBinaryStream(writer);
                timeOutsTotal.ToBinaryStream(writer);
            }
            catch (System.Exception)
            { throw; }
        }
        
        /// <summary>
        /// Mirrors the write order field by field. Swapping any two reads of different types shifts
        /// every later value.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                // Unpacks a whole BounceStat, which reads its own two fields through its
                // ParseBinaryStream layout.
                Globals.UnPack<BounceStat>(reader, out minimum);
                Globals.UnPack<BounceStat>(reader, out maximum);
                Globals.UnPack<TD64>(reader, out bounceTimeAverage);
                Globals.UnPack<TU32>(reader, out packetsInTotal);
                Globals.UnPack<TU16>(reader, out packetSizeAverage);
                Globals.UnPack<TD64>(reader, out bounceTimeTotal);
                // This is the last field. Parsed is set to Complete only after all seven reads
                // succeed.
                Globals.UnPack<TU32>(reader, out timeOutsTotal);
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

}
