/*
 * Defines four servo-test value types, each a DeviceValueType with its own TypeId from 5128 to
 * 5131 that Type_Id reports. The first holds a block of TD64 values with two time words and four
 * TS8 fields. TrackerTxData holds a TrackerUartCmd with four arguments, a crc16 and a sync
 * timestamp. TrackerRxData holds signed counts, status bytes and two timestamps, and FftData holds
 * a single TArray of TD64. Every class follows one pattern: pass-through properties, a
 * field-by-field Equals with matching == and != operators, a constant hash, and ToBinaryStream and
 * ParseBinaryStream methods that must visit the fields in the same fixed order. Parsing records
 * Complete or Failed in Parsed before any exception leaves.
 */
using Brimeto.Types;
using System.IO;

namespace Brimeto.Sally.ServoTest
{

    /// <summary>
    /// A seventeen-field value: eleven TD64, two TU32 and four TS8, written in declaration order.
    /// </summary>
    [DataAttribute]
    public class TargetEstAndValData : Brimeto.Types.Devices.DeviceValueType
    {
        /// <summary>
        /// Reported by Type_Id. The four classes in this file use consecutive values from 5128 to
        /// 5131.
        /// </summary>
        public const ushort TypeId = 5128;

        /// <summary>
        /// Declaration order matches wire order: xk30 through md2, then timeLsw and timeMsw, then
        /// rangeState, targetState, targetDataStatus and status.
        /// </summary>
        TD64 xk30;
        TD64 xk31;
        TD64 xk32;
        TD64 zek3;
        TD64 s3;
        TD64 md3;
        TD64 xk20;
        TD64 xk21;
        TD64 zek2;
        TD64 s2;
        TD64 md2;
        TU32 timeLsw;
        TU32 timeMsw;
        TS8 rangeState;
        TS8 targetState;
        TS8 targetDataStatus;
        TS8 status;

        /// <summary>
        /// Each field gets a fresh default instance, so the object can be compared or written
        /// before any parse fills it.
        /// </summary>
        public TargetEstAndValData() : base()
        {
            xk30 = new TD64();
            xk31 = new TD64();
            xk32 = new TD64();
            zek3 = new TD64();
            s3 = new TD64();
            md3 = new TD64();
            xk20 = new TD64();
            xk21 = new TD64();
            zek2 = new TD64();
            s2 = new TD64();
            md2 = new TD64();
            timeLsw = new TU32();
            timeMsw = new TU32();
            rangeState = new TS8();
            targetState = new TS8();
            targetDataStatus = new TS8();
            status = new TS8();

        }

        /// <summary>
        /// Takes all seventeen fields in wire order and stores each one as given.
        /// </summary>
        public TargetEstAndValData(TD64 xk30, TD64 xk31, TD64 xk32, TD64 zek3, TD64 s3, TD64 md3, TD64 xk20, TD64 xk21, TD64 zek2, TD64 s2, TD64 md2, TU32 timeLsw, TU32 timeMsw, TS8 rangeState, TS8 targetState, TS8 targetDataStatus, TS8 status) : base()
        {
            this.xk30 = xk30;
            this.xk31 = xk31;
            this.xk32 = xk32;
            this.zek3 = zek3;
            this.s3 = s3;
            this.md3 = md3;
            this.xk20 = xk20;
            this.xk21 = xk21;
            this.zek2 = zek2;
            this.s2 = s2;
            this.md2 = md2;
            this.timeLsw = timeLsw;
            this.timeMsw = timeMsw;
            this.rangeState = rangeState;
            this.targetState = targetState;
            this.targetDataStatus = targetDataStatus;
            this.status = status;

        }


        public TD64 Xk30
        {
            get { return xk30; }
            set { xk30 = value; }
        }
        public TD64 Xk31
        {
            get { return xk31; }
            set { xk31 = value; }
        }
        public TD64 Xk32
        {
            get { return xk32; }
            set { xk32 = value; }
        }
        public TD64 Zek3
        {
            get { return zek3; }
            set { zek3 = value; }
        }
        public TD64 S3
        {
            get { return s3; }
            set { s3 = value; }
        }
        public TD64 Md3
        {
            get { return md3; }
            set { md3 = value; }
        }
        public TD64 Xk20
        {
            get { return xk20; }
            set { xk20 = value; }
        }
        public TD64 Xk21
        {
            get { return xk21; }
            set { xk21 = value; }
        }
        public TD64 Zek2
        {
            get { return zek2; }
            set { zek2 = value; }
        }
        public TD64 S2
        {
            get { return s2; }
            set { s2 = value; }
        }
        public TD64 Md2
        {
            get { return md2; }
            set { md2 = value; }
        }
        public TU32 TimeLsw
        {
            get { return timeLsw; }
            set { timeLsw = value; }
        }
        public TU32 TimeMsw
        {
            get { return timeMsw; }
            set { timeMsw = value; }
        }
        public TS8 RangeState
        {
            get { return rangeState; }
            set { rangeState = value; }
        }
        public TS8 TargetState
        {
            get { return targetState; }
            set { targetState = value; }
        }
        public TS8 TargetDataStatus
        {
            get { return targetDataStatus; }
            set { targetDataStatus = value; }

        }
        public TS8 Status
        {
            get { return status; }
            set { status = value; }
        }

        public override ushort Type_Id
        {
            get { return TargetEstAndValData.TypeId; }
        }
        /// <summary>
        /// A constant hash stays consistent with the field-by-field Equals below, even after
        /// setters change fields while the object sits in a hashed collection.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }
        /// <summary>
        /// Only an object whose runtime type is exactly TargetEstAndValData gets the field
        /// comparison. A derived type, or any other type, falls back to base.Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            if (obj.GetType() == typeof(TargetEstAndValData))
            {
                TargetEstAndValData z = (TargetEstAndValData)obj;
                // Fields are compared in wire order, and the first mismatch returns false without
                // checking the rest.
                if (!xk30.Equals(z.xk30))
                    return false;
                if (!xk31.Equals(z.xk31))
                    return false;
                if (!xk32.Equals(z.xk32))
                    return false;
                if (!zek3.Equals(z.zek3))
                    return false;
                if (!s3.Equals(z.s3))
                    return false;
                if (!md3.Equals(z.md3))
                    return false;
                if (!xk20.Equals(z.xk20))
                    return false;
                if (!xk21.Equals(z.xk21))
                    return false;
                if (!zek2.Equals(z.zek2))
                    return false;
                if (!s2.Equals(z.s2))
                    return false;
                if (!md2.Equals(z.md2))
                    return false;
                if (!timeLsw.Equals(z.timeLsw))
                    return false;
                if (!timeMsw.Equals(z.timeMsw))
                    return false;
                if (!rangeState.Equals(z.rangeState))
                    return false;
                if (!targetState.Equals(z.targetState))
                    return false;
                if (!targetDataStatus.Equals(z.targetDataStatus))
                    return false;
                if (!status.Equals(z.status))
                    return false;
                return true;
            }
            return base.Equals(obj);
        }
        /// <summary>
        /// The casts to object keep the null tests from calling this operator again. Two nulls are
        /// equal, and a null left side against a non-null right side returns false. Otherwise
        /// Equals decides, and a null right side then returns false at its first check.
        /// </summary>
        public static bool operator ==(TargetEstAndValData a, TargetEstAndValData b)
        {
            if ((object)a == null && (object)b == null)
                return true;
            if ((object)a == null)
                return false;
            return a.Equals(b);
        }
        /// <summary>
        /// Defined as the negation of ==, so both operators share the same null handling.
        /// </summary>
        public static bool operator !=(TargetEstAndValData a, TargetEstAndValData b)
        {
            return !(a == b);
        }


        /// <summary>
        /// Writes all seventeen fields in declaration order. A field that is added or moved has to
        /// change this method and ParseBinaryStream together, or the reader will misread every
        /// later field. Exceptions reach the caller unchanged, and Parsed is not touched here.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                xk30.ToBinaryStream(writer);
                xk31.ToBinaryStream(writer);
                xk32.ToBinaryStream(writer);
                zek3.ToBinaryStream(writer);
                s3.ToBinaryStream(writer);
                md3.ToBinaryStream(writer);
                xk20.ToBinaryStream(writer);
                xk21.ToBinaryStream(writer);
                zek2.ToBinaryStream(writer);
                s2.ToBinaryStream(writer);
                md2.ToBinaryStream(writer);
                timeLsw.ToBinaryStream(writer);
                timeMsw.ToBinaryStream(writer);
                rangeState.ToBinaryStream(writer);
                targetState.ToBinaryStream(writer);
                targetDataStatus.ToBinaryStream(writer);
                status.ToBinaryStream(writer);
            }
            catch (System.Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Reads the fields back in the order ToBinaryStream wrote them.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack(reader, out xk30);
                Globals.UnPack(reader, out xk31);
                Globals.UnPack(reader, out xk32);
                Globals.UnPack(reader, out zek3);
                Globals.UnPack(reader, out s3);
                Globals.UnPack(reader, out md3);
                Globals.UnPack(reader, out xk20);
                Globals.UnPack(reader, out xk21);
                Globals.UnPack(reader, out zek2);
                Globals.UnPack(reader, out s2);
                Globals.UnPack(reader, out md2);
                Globals.UnPack(reader, out timeLsw);
                Globals.UnPack(reader, out timeMsw);
                Globals.UnPack(reader, out rangeState);
                Globals.UnPack(reader, out targetState);
                Globals.UnPack(reader, out targetDataStatus);
                Globals.UnPack(reader, out status);
                // Reached only after status, the last field, has been read without an exception.
                base.Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                // Marks the parse as failed before rethrowing, so the caller still receives the
                // original exception.
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    }// class

    /// <summary>
    /// A command record with seven fields: cmd, arg1 to arg4, crc16 and timeStamp.
    /// </summary>
    [DataAttribute]
    public class TrackerTxData : Brimeto.Types.Devices.DeviceValueType
    {
        public const ushort TypeId = 5129;

        /// <summary>
        /// cmd is the only field serialized through the WriteEnum and ReadEnum helpers. Every other
        /// field writes itself with ToBinaryStream and is read back with Globals.UnPack.
        /// </summary>
        TrackerUartCmd cmd;
        TS16 arg1;
        TS16 arg2;
        TS16 arg3;
        TS16 arg4;
        TU16 crc16;
        Brimeto.Core.CommonTypes.TSyncTime timeStamp;

        /// <summary>
        /// Default-initializes every field, including timeStamp as a new TSyncTime, so nothing is
        /// left unset before a parse.
        /// </summary>
        public TrackerTxData() : base()
        {
            cmd = new TrackerUartCmd();
            arg1 = new TS16();
            arg2 = new TS16();
            arg3 = new TS16();
            arg4 = new TS16();
            crc16 = new TU16();
            timeStamp = new Brimeto.Core.CommonTypes.TSyncTime();

        }

        /// <summary>
        /// Stores the seven fields as given, in wire order.
        /// </summary>
        public TrackerTxData(TrackerUartCmd cmd, TS16 arg1, TS16 arg2, TS16 arg3, TS16 arg4, TU16 crc16, Brimeto.Core.CommonTypes.TSyncTime timeStamp) : base()
        {
            this.cmd = cmd;
            this.arg1 = arg1;
            this.arg2 = arg2;
            this.arg3 = arg3;
            this.arg4 = arg4;
            this.crc16 = crc16;
            this.timeStamp = timeStamp;

        }


        public TrackerUartCmd Cmd
        {
            get { return cmd; }
            set { cmd = value; }
        }
        public TS16 Arg1
        {
            get { return arg1; }
            set { arg1 = value; }
        }
        public TS16 Arg2
        {
            get { return arg2; }
            set { arg2 = value; }
        }
        public TS16 Arg3
        {
            get { return arg3; }
            set { arg3 = value; }
        }
        public TS16 Arg4
        {
            get { return arg4; }
            set { arg4 = value; }
        }
        public TU16 Crc16
        {
            get { return crc16; }
            set { crc16 = value; }
        }
        public Brimeto.Core.CommonTypes.TSyncTime TimeStamp
        {
            get { return timeStamp; }
            set { timeStamp = value; }
        }

        public override ushort Type_Id
        {
            get { return TrackerTxData.TypeId; }
        }
        /// <summary>
        /// Constant, like the other classes here, so the hash stays consistent with Equals across
        /// setter changes.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }
        /// <summary>
        /// Exact-type match compares cmd, the four arguments, crc16 and timeStamp in wire order and
        /// stops at the first difference. Other types defer to base.Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            if (obj.GetType() == typeof(TrackerTxData))
            {
                TrackerTxData z = (TrackerTxData)obj;
                if (!cmd.Equals(z.cmd))
                    return false;
                if (!arg1.Equals(z.arg1))
                    return false;
                if (!arg2.Equals(z.arg2))
                    return false;
                if (!arg3.Equals(z.arg3))
                    return false;
                if (!arg4.Equals(z.arg4))
                    return false;
                if (!crc16.Equals(z.crc16))
                    return false;
                if (!timeStamp.Equals(z.timeStamp))
                    return false;
                return true;
            }
            return base.Equals(obj);
        }
        /// <summary>
        /// Same null handling as the other classes: two nulls are equal, and a lone null is
        /// unequal.
        /// </summary>
        public static bool operator ==(TrackerTxData a, TrackerTxData b)
        {
            if ((object)a == null && (object)b == null)
                return true;
            if ((object)a == null)
                return false;
            return a.Equals(b);
        }
        public static bool operator !=(TrackerTxData a, TrackerTxData b)
        {
            return !(a == b);
        }


        /// <summary>
        /// Write order: cmd through WriteEnum, then arg1 to arg4, crc16 and timeStamp.
        /// ParseBinaryStream mirrors this order exactly.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<TrackerUartCmd>(cmd, writer);
                arg1.ToBinaryStream(writer);
                arg2.ToBinaryStream(writer);
                arg3.ToBinaryStream(writer);
                arg4.ToBinaryStream(writer);
                crc16.ToBinaryStream(writer);
                timeStamp.ToBinaryStream(writer);
            }
            catch (System.Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// The enum comes first because it was written first. The remaining six fields follow in
        /// write order.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                cmd = (TrackerUartCmd)Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<TrackerUartCmd>(reader);
                Globals.UnPack(reader, out arg1);
                Globals.UnPack(reader, out arg2);
                Globals.UnPack(reader, out arg3);
                Globals.UnPack(reader, out arg4);
                Globals.UnPack(reader, out crc16);
                Globals.UnPack(reader, out timeStamp);
                // Parsed is set only after timeStamp, the last field, has been read.
                base.Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    }// class

    /// <summary>
    /// A reply record with ten fields, written in declaration order and ending with pcsTimeStamp.
    /// </summary>
    [DataAttribute]
    public class TrackerRxData : Brimeto.Types.Devices.DeviceValueType
    {
        public const ushort TypeId = 5130;

        /// <summary>
        /// timeStamp, a TU16, and pcsTimeStamp, a TSyncTime, are separate fields of different
        /// types. On the wire, crc16 sits between them.
        /// </summary>
        TS32 ix;
        TS32 iy;
        TS32 quantity;
        TS8 status;
        TU8 frameSize;
        TU8 shutter;
        TU8 trackerDebug;
        TU16 timeStamp;
        TU16 crc16;
        Brimeto.Core.CommonTypes.TSyncTime pcsTimeStamp;

        /// <summary>
        /// Every field gets a fresh default instance, so the value can be written or compared
        /// before any parse.
        /// </summary>
        public TrackerRxData() : base()
        {
            ix = new TS32();
            iy = new TS32();
            quantity = new TS32();
            status = new TS8();
            frameSize = new TU8();
            shutter = new TU8();
            trackerDebug = new TU8();
            timeStamp = new TU16();
            crc16 = new TU16();
            pcsTimeStamp = new Brimeto.Core.CommonTypes.TSyncTime();

        }

        /// <summary>
        /// Stores the ten fields as given, in wire order.
        /// </summary>
        public TrackerRxData(TS32 ix, TS32 iy, TS32 quantity, TS8 status, TU8 frameSize, TU8 shutter, TU8 trackerDebug, TU16 timeStamp, TU16 crc16, Brimeto.Core.CommonTypes.TSyncTime pcsTimeStamp) : base()
        {
            this.ix = ix;
            this.iy = iy;
            this.quantity = quantity;
            this.status = status;
            this.frameSize = frameSize;
            this.shutter = shutter;
            this.trackerDebug = trackerDebug;
            this.timeStamp = timeStamp;
            this.crc16 = crc16;
            this.pcsTimeStamp = pcsTimeStamp;

        }


        public TS32 Ix
        {
            get { return ix; }
            set { ix = value; }
        }
        public TS32 Iy
        {
            get { return iy; }
            set { iy = value; }
        }
        public TS32 Quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }
        public TS8 Status
        {
            get { return status; }
            set { status = value; }
        }
        public TU8 FrameSize
        {
            get { return frameSize; }
            set { frameSize = value; }
        }
        public TU8 Shutter
        {
            get { return shutter; }
            set { shutter = value; }
        }
        public TU8 TrackerDebug
        {
            get { return trackerDebug; }
            set { trackerDebug = value; }
        }
        public TU16 TimeStamp
        {
            get { return timeStamp; }
            set { timeStamp = value; }
        }
        public TU16 Crc16
        {
            get { return crc16; }
            set { crc16 = value; }
        }
        public Brimeto.Core.CommonTypes.TSyncTime PcsTimeStamp
        {
            get { return pcsTimeStamp; }
            set { pcsTimeStamp = value; }
        }

        public override ushort Type_Id
        {
            get { return TrackerRxData.TypeId; }
        }
        public override int GetHashCode()
        {
            return 0;
        }
        /// <summary>
        /// Exact-type match compares all ten fields in wire order, from ix to pcsTimeStamp. Other
        /// types fall back to base.Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            if (obj.GetType() == typeof(TrackerRxData))
            {
                TrackerRxData z = (TrackerRxData)obj;
                if (!ix.Equals(z.ix))
                    return false;
                if (!iy.Equals(z.iy))
                    return false;
                if (!quantity.Equals(z.quantity))
                    return false;
                if (!status.Equals(z.status))
                    return false;
                if (!frameSize.Equals(z.frameSize))
                    return false;
                if (!shutter.Equals(z.shutter))
                    return false;
                if (!trackerDebug.Equals(z.trackerDebug))
                    return false;
                if (!timeStamp.Equals(z.timeStamp))
                    return false;
                if (!crc16.Equals(z.crc16))
                    return false;
                if (!pcsTimeStamp.Equals(z.pcsTimeStamp))
                    return false;
                return true;
            }
            return base.Equals(obj);
        }
        /// <summary>
        /// Two nulls are equal and a lone null is unequal. Otherwise Equals decides.
        /// </summary>
        public static bool operator ==(TrackerRxData a, TrackerRxData b)
        {
            if ((object)a == null && (object)b == null)
                return true;
            if ((object)a == null)
                return false;
            return a.Equals(b);
        }
        public static bool operator !=(TrackerRxData a, TrackerRxData b)
        {
            return !(a == b);
        }


        /// <summary>
        /// Writes ix, iy, quantity, status, frameSize, shutter, trackerDebug, timeStamp, crc16,
        /// then pcsTimeStamp. The parse below depends on exactly this sequence.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                ix.ToBinaryStream(writer);
                iy.ToBinaryStream(writer);
                quantity.ToBinaryStream(writer);
                status.ToBinaryStream(writer);
                frameSize.ToBinaryStream(writer);
                shutter.ToBinaryStream(writer);
                trackerDebug.ToBinaryStream(writer);
                timeStamp.ToBinaryStream(writer);
                crc16.ToBinaryStream(writer);
                pcsTimeStamp.ToBinaryStream(writer);
            }
            catch (System.Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Reads the fields in write order. Parsed becomes Complete after pcsTimeStamp is read, or
        /// Failed before any exception is rethrown.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack(reader, out ix);
                Globals.UnPack(reader, out iy);
                Globals.UnPack(reader, out quantity);
                Globals.UnPack(reader, out status);
                Globals.UnPack(reader, out frameSize);
                Globals.UnPack(reader, out shutter);
                Globals.UnPack(reader, out trackerDebug);
                Globals.UnPack(reader, out timeStamp);
                Globals.UnPack(reader, out crc16);
                Globals.UnPack(reader, out pcsTimeStamp);
                base.Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    }// class

    /// <summary>
    /// Wraps one TArray of TD64 as a device value with TypeId 5131.
    /// </summary>
    [DataAttribute]
    public class FftData : Brimeto.Types.Devices.DeviceValueType
    {
        public const ushort TypeId = 5131;

        /// <summary>
        /// The only field. All equality, writing and parsing go through this single array.
        /// </summary>
        TArray<TD64> data;

        public FftData() : base()
        {
            data = new TArray<TD64>();

        }

        public FftData(TArray<TD64> data) : base()
        {
            this.data = data;

        }


        /// <summary>
        /// Exposes the field as TD64[] through casts to and from TArray&lt;TD64&gt;. A set replaces
        /// the whole field with the converted array.
        /// </summary>
        public TD64[] Data
        {
            get { return (TD64[])data; }
            set { data = (TArray<TD64>)value; }
        }

        public override ushort Type_Id
        {
            get { return FftData.TypeId; }
        }
        /// <summary>
        /// Constant, so the hash stays consistent with the array-based Equals even after Data is
        /// replaced.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }
        /// <summary>
        /// Equality rests entirely on TArray&lt;TD64&gt;.Equals for the two data fields. A
        /// different runtime type falls back to base.Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            if (obj.GetType() == typeof(FftData))
            {
                FftData z = (FftData)obj;
                if (!data.Equals(z.data))
                    return false;
                return true;
            }
            return base.Equals(obj);
        }
        /// <summary>
        /// Two nulls are equal and a null left side is unequal. Otherwise Equals decides.
        /// </summary>
        public static bool operator ==(FftData a, FftData b)
        {
            if ((object)a == null && (object)b == null)
                return true;
            if ((object)a == null)
                return false;
            return a.Equals(b);
        }
        public static bool operator !=(FftData a, FftData b)
        {
            return !(a == b);
        }


        /// <summary>
        /// Hands the whole layout to the array's own ToBinaryStream, so the wire format is whatever
        /// TArray writes.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                data.ToBinaryStream(writer);
            }
            catch (System.Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// A single UnPack reads the array back. Parsed becomes Complete after it succeeds, or
        /// Failed before the exception is rethrown.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack(reader, out data);
                base.Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    }// class
}// namespace
