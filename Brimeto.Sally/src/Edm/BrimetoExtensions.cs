/*
 * Defines the value type and messages that carry distance measurement, scan and measure-mode data
 * between a client and a server. EdmStatus is a four-enum status value with field-wise equality,
 * while each event, request and response class writes its fields to a BinaryWriter in
 * ToBinaryStream and reads them back in ParseBinaryStream in one fixed order. Because the two
 * methods of a class share that order, they must always change together. Parsing records its
 * outcome in the inherited Parsed property: Complete once every field is read, or Failed just
 * before the exception is rethrown. Each request class and its response class share Func_Id, and
 * every message class here returns Func_InterfaceId 11.
 */
using System;

using System.IO;


namespace Brimeto.Sally.Edm
{
    /// <summary>
    /// Status value made of four enum fields, tagged on the wire by type id 2820. It compares by
    /// field values and serializes each enum through the shared WriteEnum and ReadEnum helpers in
    /// declaration order.
    /// </summary>
    [Brimeto.Types.DataAttribute()]
    public class EdmStatus : Brimeto.Types.Devices.DeviceValueType
    {
        /// <summary>
        /// Must equal the literal that Type_Id returns. The two are written separately, so changing
        /// only one makes the constant and the instance property disagree.
        /// </summary>
        public const System.UInt16 TypeId = 2820;
        /// <summary>
        /// These four fields are the whole state. Equals compares exactly these, and both stream
        /// methods handle exactly these, in this order.
        /// </summary>
        private Brimeto.Core.XnpInternal.DevicePowerState deviceState;
        private Brimeto.Sally.Edm.MeasureMode mode;
        private Brimeto.Sally.Edm.SenderLaserStatus laserStatus;
        private Brimeto.Sally.Edm.MeasureStatus measure;
        /// <summary>
        /// Sets the default state: the zero value of the power-state enum, prism mode, laser on and
        /// measurement idle. A new instance keeps these until the setters or ParseBinaryStream
        /// replace them.
        /// </summary>
        public EdmStatus()
        {
            // Casting 0 yields the enum's zero value whether or not a named member has that value,
            // so the field holds a defined value from the start.
            this.deviceState = ((Brimeto.Core.XnpInternal.DevicePowerState)(0));
            this.mode = Brimeto.Sally.Edm.MeasureMode.Prism;
            this.laserStatus = Brimeto.Sally.Edm.SenderLaserStatus.On;
            this.measure = Brimeto.Sally.Edm.MeasureStatus.Idle;
        }
        /// <summary>
        /// Stores the arguments as given, with no range check. Enums are value types, so none of
        /// these fields can be null.
        /// </summary>
        public EdmStatus(Brimeto.Core.XnpInternal.DevicePowerState deviceState, Brimeto.Sally.Edm.MeasureMode mode, Brimeto.Sally.Edm.SenderLaserStatus laserStatus, Brimeto.Sally.Edm.MeasureStatus measure)
        {
            this.deviceState = deviceState;
            this.mode = mode;
            this.laserStatus = laserStatus;
            this.measure = measure;
        }
        /// <summary>
        /// These setters are plain field writes with no validation. Any value of the enum type is
        /// accepted, including one with no named member.
        /// </summary>
        public Brimeto.Core.XnpInternal.DevicePowerState DeviceState { get { return this.deviceState; } set { this.deviceState = value; } }
        public Brimeto.Sally.Edm.MeasureMode Mode { get { return this.mode; } set { this.mode = value; } }
        public Brimeto.Sally.Edm.SenderLaserStatus LaserStatus { get { return this.laserStatus; } set { this.laserStatus = value; } }
        public Brimeto.Sally.Edm.MeasureStatus Measure { get { return this.measure; } set { this.measure = value; } }
        /// <summary>
        /// Returns the literal 2820 rather than reading TypeId, so both must be kept equal by hand.
        /// </summary>
        public override System.UInt16 Type_Id { get { return 2820; } }
        /// <summary>
        /// Every instance returns 0, so equal instances always share a hash code, even after a
        /// setter changes a field. As a result, hash-based collections put all instances in one
        /// bucket and fall back to Equals on every lookup.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// Two EdmStatus objects are equal when all four fields match. For example, two
        /// default-constructed instances are equal, but setting Measure on one makes the fourth
        /// check return false. Only an object whose runtime type is exactly EdmStatus takes the
        /// field path.
        /// </summary>
        public override bool Equals(object obj)
        {
            //---------------- Compare to null ----
            if ((Object)obj == null)
            {
                // A null argument is never equal to an instance. The == operator relies on this
                // when its left side is non-null and its right side is null.
                return false;
            }
            //---------------- Equal Types? -------
            if (obj.GetType() == typeof(EdmStatus))
            {
                // This cast cannot fail, because the exact runtime type was checked just above.
                Brimeto.Sally.Edm.EdmStatus p = (Brimeto.Sally.Edm.EdmStatus)obj;
                {
                    // Fields are compared in declaration order, and the method returns at the
                    // first mismatch, so later fields are not examined.
                    if (!this.deviceState.Equals(p.deviceState))
                    {
                        return false;
                    }
                }
                {
                    if (!this.mode.Equals(p.mode))
                    {
                        return false;
                    }
                }
                {
                    if (!this.laserStatus.Equals(p.laserStatus))
                    {
                        return false;
                    }
                }
                {
                    if (!this.measure.Equals(p.measure))
                    {
                        return false;
                    }
                }
                // Reached only when all four fields matched.
                return true;
            }
            // Objects of any other runtime type, subclasses of EdmStatus included, are judged by
            // the base class's Equals.
            return base.Equals(obj);
        }

        /// <summary>
        /// Casting to Object before the null tests keeps them from calling this operator again.
        /// Both null gives true, and a null left side with a non-null right side gives false. A
        /// non-null left side hands off to Equals, which returns false for a null right side and
        /// otherwise compares fields.
        /// </summary>
        public static bool operator ==(Brimeto.Sally.Edm.EdmStatus a, Brimeto.Sally.Edm.EdmStatus b)
        {
            //---------------- if both are null ----
            if ((Object)a == null && (Object)b == null)
            {
                // yes, both are null
                return true;
            }
            //---------------- check this object is NULL ----
            if ((Object)a == null)
            {
                return false;
            }
            //---------------- perform actual Equals() ----
            return a.Equals(b);
        }

        public static bool operator !=(Brimeto.Sally.Edm.EdmStatus a, Brimeto.Sally.Edm.EdmStatus b)
        {
            // Defined as the negation of ==, so the two operators cannot disagree, the null cases
            // included.
            return !(a == b);
        }

        /// <summary>
        /// Writes the four enums in declaration order through the generic WriteEnum helper. That
        /// order is the wire layout ParseBinaryStream expects, so reordering one method without the
        /// other shifts every later field.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            // The catch rethrows with a bare throw, which keeps the original stack trace. Nothing
            // is undone, so bytes already written before the failure remain written.
            try
            {
                Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<Brimeto.Core.XnpInternal.DevicePowerState>(deviceState, writer);
                Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<Brimeto.Sally.Edm.MeasureMode>(mode, writer);
                Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<Brimeto.Sally.Edm.SenderLaserStatus>(laserStatus, writer);
                Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<Brimeto.Sally.Edm.MeasureStatus>(measure, writer);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads the four enums in the order ToBinaryStream wrote them, overwriting the fields one
        /// at a time. A failure partway leaves earlier fields updated and later ones at their old
        /// values; Parsed becomes Complete only after all four reads succeed.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                this.deviceState = (Brimeto.Core.XnpInternal.DevicePowerState)Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<Brimeto.Core.XnpInternal.DevicePowerState>(reader);
                this.mode = (Brimeto.Sally.Edm.MeasureMode)Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<Brimeto.Sally.Edm.MeasureMode>(reader);
                this.laserStatus = (Brimeto.Sally.Edm.SenderLaserStatus)Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<Brimeto.Sally.Edm.SenderLaserStatus>(reader);
                this.measure = (Brimeto.Sally.Edm.MeasureStatus)Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<Brimeto.Sally.Edm.MeasureStatus>(reader);
                // Set last, so Complete is never seen while any field is still unread.
                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                // Marks the object Failed before rethrowing, so a caller that catches the
                // exception can still tell that the fields were only partly replaced.
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
}
namespace Brimeto.Sally.Edm
{
#pragma warning disable 0108

    /// <summary>
    /// Event from Server to Client
    /// Contains output data from distance measurement
    /// </summary>
    [Brimeto.Types.DeviceEventAttribute()]
    public class DistanceOutput_Event : Brimeto.Types.Devices.DeviceEventFromServer<DistanceOutput_Event>
    {
        /// <summary>Id for event 'DistanceOutput'.</summary>
        public const System.Byte Id = 10;
        /// <summary>
        /// The declaration order here is the wire order both stream methods use: the time stamp,
        /// four TU32 values, then the TBool flag.
        /// </summary>
        private Brimeto.Core.CommonTypes.TSyncTime measureTime;
        private Brimeto.Types.TU32 distance;
        /// <summary>
        /// This field named count is distinct from the count parameter of ParseBinaryStream. That
        /// method writes the field through this.count, so the parameter is never the target.
        /// </summary>
        private Brimeto.Types.TU32 count;
        private Brimeto.Types.TU32 gwPosition;
        private Brimeto.Types.TU32 receivedAmplitude;
        private Brimeto.Types.TBool valid;

        /// <summary>
        /// Gives every field a fresh object. ToBinaryStream calls a method on each field, so an
        /// instance built this way can be serialized right away.
        /// </summary>
        public DistanceOutput_Event()
        {
            this.measureTime = new Brimeto.Core.CommonTypes.TSyncTime();
            this.distance = new Brimeto.Types.TU32();
            this.count = new Brimeto.Types.TU32();
            this.gwPosition = new Brimeto.Types.TU32();
            this.receivedAmplitude = new Brimeto.Types.TU32();
            this.valid = new Brimeto.Types.TBool();
        }

        /// <summary>
        /// Stores the six arguments as given, with no checks, in the same order they are
        /// serialized.
        /// </summary>
        public DistanceOutput_Event(Brimeto.Core.CommonTypes.TSyncTime measureTime, Brimeto.Types.TU32 distance, Brimeto.Types.TU32 count, Brimeto.Types.TU32 gwPosition, Brimeto.Types.TU32 receivedAmplitude, Brimeto.Types.TBool valid)
        {
            this.measureTime = measureTime;
            this.distance = distance;
            this.count = count;
            this.gwPosition = gwPosition;
            this.receivedAmplitude = receivedAmplitude;
            this.valid = valid;
        }

        public Brimeto.Core.CommonTypes.TSyncTime MeasureTime { get { return this.measureTime; } set { this.measureTime = value; } }
        public Brimeto.Types.TU32 Distance { get { return this.distance; } set { this.distance = value; } }
        public Brimeto.Types.TU32 Count { get { return this.count; } set { this.count = value; } }
        public Brimeto.Types.TU32 GwPosition { get { return this.gwPosition; } set { this.gwPosition = value; } }
        public Brimeto.Types.TU32 ReceivedAmplitude { get { return this.receivedAmplitude; } set { this.receivedAmplitude = value; } }
        public Brimeto.Types.TBool Valid { get { return this.valid; } set { this.valid = value; } }
        /// <summary>Id for event 'DistanceOutput'.</summary>
        public override System.Byte Func_Id { get { return 10; } }
        /// <summary>
        /// The DefaultValue attribute names false, the same value the getter returns. Designers and
        /// serializers that honour the attribute therefore treat this property as unchanged from
        /// its default.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal { get { return false; } }
        /// <summary>
        /// The name string is fixed per message class and matches the class name without its _Event
        /// suffix.
        /// </summary>
        public override string Func_Name { get { return "DistanceOutput"; } }
        /// <summary>
        /// Every event, request and response class here returns 11. Func_Id 10 is used both by this
        /// event and by the StartDataOutput request and response, so within this interface the
        /// number alone does not tell an event from a request.
        /// </summary>
        public override System.Byte Func_InterfaceId { get { return 11; } }

        /// <summary>
        /// Each field serializes itself in turn, and the sequence fixed here is the layout
        /// ParseBinaryStream expects.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                measureTime.ToBinaryStream(writer);
                distance.ToBinaryStream(writer);
                count.ToBinaryStream(writer);
                gwPosition.ToBinaryStream(writer);
                receivedAmplitude.ToBinaryStream(writer);
                valid.ToBinaryStream(writer);
            }
            catch (System.Exception)
            {
                // Rethrows unchanged; any fields already written stay in the writer's stream.
                throw;
            }
        }

        /// <summary>
        /// Globals.UnPack assigns each field through an out parameter in write order, replacing the
        /// field objects rather than updating them in place. Parsed turns Complete only after the
        /// sixth value is read.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                Brimeto.Types.Globals.UnPack(reader, out this.measureTime);
                Brimeto.Types.Globals.UnPack(reader, out this.distance);
                Brimeto.Types.Globals.UnPack(reader, out this.count);
                Brimeto.Types.Globals.UnPack(reader, out this.gwPosition);
                Brimeto.Types.Globals.UnPack(reader, out this.receivedAmplitude);
                Brimeto.Types.Globals.UnPack(reader, out this.valid);
                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                // On any failure, the event is marked Failed and the exception is rethrown. Fields
                // already unpacked keep their new values, and the rest keep their old ones.
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }

#pragma warning restore 0108
}
namespace Brimeto.Sally.Edm
{
#pragma warning disable 0108

    /// <summary>
    /// Event from Server to Client
    /// Fires when file transfer has finished
    /// </summary>
    [Brimeto.Types.DeviceEventAttribute()]
    public class RunJtagFinished_Event : Brimeto.Types.Devices.DeviceEventFromServer<RunJtagFinished_Event>
    {
        /// <summary>Id for event 'RunJtagFinished'.</summary>
        public const System.Byte Id = 11;
        /// <summary>
        /// The only payload is a single TBool, so the serialized body consists of that one value.
        /// </summary>
        private Brimeto.Types.TBool fileTransferSuccessful;

        public RunJtagFinished_Event()
        {
            // A fresh TBool, so ToBinaryStream has an object to call even if the property was
            // never set.
            this.fileTransferSuccessful = new Brimeto.Types.TBool();
        }

        public RunJtagFinished_Event(Brimeto.Types.TBool fileTransferSuccessful)
        {
            this.fileTransferSuccessful = fileTransferSuccessful;
        }

        public Brimeto.Types.TBool FileTransferSuccessful { get { return this.fileTransferSuccessful; } set { this.fileTransferSuccessful = value; } }
        /// <summary>Id for event 'RunJtagFinished'.</summary>
        public override System.Byte Func_Id { get { return 11; } }
        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal { get { return false; } }
        public override string Func_Name { get { return "RunJtagFinished"; } }
        /// <summary>
        /// Shares interface 11 with every other message here. Func_Id 11 is also used by the
        /// SetMeasureMode request and response.
        /// </summary>
        public override System.Byte Func_InterfaceId { get { return 11; } }

        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                // The whole body is the single flag.
                fileTransferSuccessful.ToBinaryStream(writer);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                // Reads the one flag back, then marks the event complete.
                Brimeto.Types.Globals.UnPack(reader, out this.fileTransferSuccessful);
                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }

#pragma warning restore 0108
}
namespace Brimeto.Sally.Edm
{
#pragma warning disable 0108

    /// <summary>
    /// Event from Server to Client
    /// Used for scanning the line of sight
    /// </summary>
    [Brimeto.Types.DeviceEventAttribute()]
    public class ScanData_Event : Brimeto.Types.Devices.DeviceEventFromServer<ScanData_Event>
    {
        /// <summary>Id for event 'ScanData'.</summary>
        public const System.Byte Id = 1;
        /// <summary>
        /// Wire order is the first-point time, the point array, fragment, then last; both stream
        /// methods follow it.
        /// </summary>
        private Brimeto.Core.CommonTypes.TSyncTime firstPointTime;
        /// <summary>
        /// Held as TArray&lt;ScanPoint&gt; for serialization, while the ScanPoints property exposes
        /// it as a plain array through explicit casts.
        /// </summary>
        private Brimeto.Types.TArray<ScanPoint> scanPoints;
        private Brimeto.Types.TU32 fragment;
        private Brimeto.Types.TBool last;

        /// <summary>
        /// Starts with an empty TArray and fresh scalar objects, so a default instance can be
        /// serialized at once.
        /// </summary>
        public ScanData_Event()
        {
            this.firstPointTime = new Brimeto.Core.CommonTypes.TSyncTime();
            this.scanPoints = new Brimeto.Types.TArray<ScanPoint>();
            this.fragment = new Brimeto.Types.TU32();
            this.last = new Brimeto.Types.TBool();
        }

        public ScanData_Event(Brimeto.Core.CommonTypes.TSyncTime firstPointTime, Brimeto.Types.TArray<ScanPoint> scanPoints, Brimeto.Types.TU32 fragment, Brimeto.Types.TBool last)
        {
            this.firstPointTime = firstPointTime;
            this.scanPoints = scanPoints;
            this.fragment = fragment;
            this.last = last;
        }

        public Brimeto.Core.CommonTypes.TSyncTime FirstPointTime { get { return this.firstPointTime; } set { this.firstPointTime = value; } }
        /// <summary>
        /// Both accessors depend on TArray's conversion operators to and from ScanPoint[]. Whether
        /// the returned array shares storage with the field is decided by those operators, not
        /// here.
        /// </summary>
        public Brimeto.Sally.Edm.ScanPoint[] ScanPoints { get { return (Brimeto.Sally.Edm.ScanPoint[])this.scanPoints; } set { this.scanPoints = (Brimeto.Types.TArray<ScanPoint>)value; } }
        public Brimeto.Types.TU32 Fragment { get { return this.fragment; } set { this.fragment = value; } }
        public Brimeto.Types.TBool Last { get { return this.last; } set { this.last = value; } }
        /// <summary>Id for event 'ScanData'.</summary>
        public override System.Byte Func_Id { get { return 1; } }
        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal { get { return false; } }
        public override string Func_Name { get { return "ScanData"; } }
        /// <summary>
        /// Same interface id as the other messages here. Func_Id 1 is also used by the StartScan
        /// request and response.
        /// </summary>
        public override System.Byte Func_InterfaceId { get { return 11; } }

        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                firstPointTime.ToBinaryStream(writer);
                // The point array is written by TArray itself, between the time and fragment
                // fields, so its encoding is whatever TArray produces.
                scanPoints.ToBinaryStream(writer);
                fragment.ToBinaryStream(writer);
                last.ToBinaryStream(writer);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                Brimeto.Types.Globals.UnPack(reader, out this.firstPointTime);
                // UnPack for the array must consume exactly the bytes TArray's ToBinaryStream
                // wrote; otherwise fragment and last are read from the wrong position.
                Brimeto.Types.Globals.UnPack(reader, out this.scanPoints);
                Brimeto.Types.Globals.UnPack(reader, out this.fragment);
                Brimeto.Types.Globals.UnPack(reader, out this.last);
                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }

#pragma warning restore 0108
}
namespace Brimeto.Sally.Edm
{
#pragma warning disable 0108

    /// <summary>
    /// Request from Client to Server responded with StartDataOutput
    /// Starts data output with the provided timestamp at the provided interval. If firstMeasureTime
    /// is specified as zero or is in the past, the first measurement timestamp will be the
    /// first incomplete interval from current time (e.g. if current time is 10.15 and the
    /// interval is one second, the first measurement timestamp will be 10.16). A firstMeasureTime
    /// in the future means that the same timestamp will be calculated, if it is more than one
    /// interval in the future.
    /// </summary>
    [Brimeto.Types.RequestAttribute()]
    public class StartDataOutput_Request : Brimeto.Types.Devices.DeviceRequest<StartDataOutput_Request>
    {
        /// <summary>Id for request 'StartDataOutput'.</summary>
        public const System.Byte Id = 10;
        /// <summary>
        /// Three values sent in this order: the first measurement time, the duration and the
        /// period.
        /// </summary>
        private Brimeto.Core.CommonTypes.TSyncTime firstMeasureTime;
        private Brimeto.Types.TU32 measureDuration;
        private Brimeto.Types.TU32 periodTime;

        /// <summary>
        /// Default fields are fresh objects, so an unset request still serializes three values.
        /// </summary>
        public StartDataOutput_Request()
        {
            this.firstMeasureTime = new Brimeto.Core.CommonTypes.TSyncTime();
            this.measureDuration = new Brimeto.Types.TU32();
            this.periodTime = new Brimeto.Types.TU32();
        }

        public StartDataOutput_Request(Brimeto.Core.CommonTypes.TSyncTime firstMeasureTime, Brimeto.Types.TU32 measureDuration, Brimeto.Types.TU32 periodTime)
        {
            this.firstMeasureTime = firstMeasureTime;
            this.measureDuration = measureDuration;
            this.periodTime = periodTime;
        }

        public Brimeto.Core.CommonTypes.TSyncTime FirstMeasureTime { get { return this.firstMeasureTime; } set { this.firstMeasureTime = value; } }
        public Brimeto.Types.TU32 MeasureDuration { get { return this.measureDuration; } set { this.measureDuration = value; } }
        public Brimeto.Types.TU32 PeriodTime { get { return this.periodTime; } set { this.periodTime = value; } }
        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal { get { return false; } }
        /// <summary>Id for request 'StartDataOutput'.</summary>
        public override System.Byte Func_Id { get { return 10; } }
        public override string Func_Name { get { return "StartDataOutput"; } }
        public override System.Byte Func_InterfaceId { get { return 11; } }
        /// <summary>
        /// Every request and response here returns 0 for this property. The int literal is
        /// converted to TU16 by an implicit conversion the type provides.
        /// </summary>
        public override Brimeto.Types.TU16 DefaultTimeOut { get { return 0; } }

        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                // The write order must match the UnPack sequence in ParseBinaryStream.
                firstMeasureTime.ToBinaryStream(writer);
                measureDuration.ToBinaryStream(writer);
                periodTime.ToBinaryStream(writer);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                // Each UnPack replaces its field in turn. An exception after the first read leaves
                // firstMeasureTime new and the later fields old.
                Brimeto.Types.Globals.UnPack(reader, out this.firstMeasureTime);
                Brimeto.Types.Globals.UnPack(reader, out this.measureDuration);
                Brimeto.Types.Globals.UnPack(reader, out this.periodTime);
                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }

#pragma warning restore 0108
}
namespace Brimeto.Sally.Edm
{
#pragma warning disable 0108

    /// <summary>
    /// Response from Server to Client of request StartDataOutput.
    /// </summary>
    [Brimeto.Types.ResponseAttribute()]
    public class StartDataOutput_Response : Brimeto.Types.Devices.DeviceResponse<StartDataOutput_Response>
    {
        /// <summary>Id for request 'StartDataOutput'.</summary>
        public const System.Byte Id = 10;

        /// <summary>
        /// The response has no fields, so it carries only its identity: Func_Id 10 on interface 11,
        /// matching the request.
        /// </summary>
        public StartDataOutput_Response()
        {
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal { get { return false; } }
        /// <summary>Id for request 'StartDataOutput'.</summary>
        public override System.Byte Func_Id { get { return 10; } }
        public override string Func_Name { get { return "StartDataOutput"; } }
        public override System.Byte Func_InterfaceId { get { return 11; } }
        public override Brimeto.Types.TU16 DefaultTimeOut { get { return 0; } }

        /// <summary>
        /// The try block is empty, so the serialized body is zero bytes.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                // With nothing to read, parsing only sets Complete and leaves the reader
                // untouched.
                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }

#pragma warning restore 0108
}
namespace Brimeto.Sally.Edm
{
#pragma warning disable 0108

    /// <summary>
    /// Request from Client to Server responded with SetMeasureMode
    /// </summary>
    [Brimeto.Types.RequestAttribute()]
    public class SetMeasureMode_Request : Brimeto.Types.Devices.DeviceRequest<SetMeasureMode_Request>
    {
        /// <summary>Id for request 'SetMeasureMode'.</summary>
        public const System.Byte Id = 11;
        /// <summary>
        /// Defaults to prism, the same default used by EdmStatus and GetMeasureMode_Response.
        /// </summary>
        private Brimeto.Sally.Edm.MeasureMode mode;

        public SetMeasureMode_Request()
        {
            this.mode = Brimeto.Sally.Edm.MeasureMode.Prism;
        }

        /// <summary>
        /// Stores the mode as given; no check limits it to named members.
        /// </summary>
        public SetMeasureMode_Request(Brimeto.Sally.Edm.MeasureMode mode)
        {
            this.mode = mode;
        }

        public Brimeto.Sally.Edm.MeasureMode Mode { get { return this.mode; } set { this.mode = value; } }
        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal { get { return false; } }
        /// <summary>Id for request 'SetMeasureMode'.</summary>
        public override System.Byte Func_Id { get { return 11; } }
        public override string Func_Name { get { return "SetMeasureMode"; } }
        public override System.Byte Func_InterfaceId { get { return 11; } }
        public override Brimeto.Types.TU16 DefaultTimeOut { get { return 0; } }

        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                // Uses the same WriteEnum helper as EdmStatus, so a mode sent here is encoded the
                // same way as the mode field inside an EdmStatus.
                Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<Brimeto.Sally.Edm.MeasureMode>(mode, writer);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                // Reads the mode with ReadEnum, then marks the request complete.
                this.mode = (Brimeto.Sally.Edm.MeasureMode)Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<Brimeto.Sally.Edm.MeasureMode>(reader);
                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }

#pragma warning restore 0108
}
namespace Brimeto.Sally.Edm
{
#pragma warning disable 0108

    /// <summary>
    /// Response from Server to Client of request SetMeasureMode.
    /// </summary>
    [Brimeto.Types.ResponseAttribute()]
    public class SetMeasureMode_Response : Brimeto.Types.Devices.DeviceResponse<SetMeasureMode_Response>
    {
        /// <summary>Id for request 'SetMeasureMode'.</summary>
        public const System.Byte Id = 11;

        /// <summary>
        /// Empty acknowledgement for SetMeasureMode; both stream methods move no data.
        /// </summary>
        public SetMeasureMode_Response()
        {
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal { get { return false; } }
        /// <summary>Id for request 'SetMeasureMode'.</summary>
        public override System.Byte Func_Id { get { return 11; } }
        public override string Func_Name { get { return "SetMeasureMode"; } }
        public override System.Byte Func_InterfaceId { get { return 11; } }
        public override Brimeto.Types.TU16 DefaultTimeOut { get { return 0; } }

        /// <summary>
        /// Writes nothing, so the body is empty.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                // Parsing reads nothing and only records Complete.
                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }

#pragma warning restore 0108
}
namespace Brimeto.Sally.Edm
{
#pragma warning disable 0108

    /// <summary>
    /// Request from Client to Server responded with StopDataOutput
    /// Stops the data output
    /// </summary>
    [Brimeto.Types.RequestAttribute()]
    public class StopDataOutput_Request : Brimeto.Types.Devices.DeviceRequest<StopDataOutput_Request>
    {
        /// <summary>Id for request 'StopDataOutput'.</summary>
        public const System.Byte Id = 12;

        /// <summary>
        /// The stop request has no arguments, so its body is empty in both directions.
        /// </summary>
        public StopDataOutput_Request()
        {
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal { get { return false; } }
        /// <summary>Id for request 'StopDataOutput'.</summary>
        public override System.Byte Func_Id { get { return 12; } }
        public override string Func_Name { get { return "StopDataOutput"; } }
        public override System.Byte Func_InterfaceId { get { return 11; } }
        public override Brimeto.Types.TU16 DefaultTimeOut { get { return 0; } }

        /// <summary>
        /// Empty body; only the ids identify this message.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                // Nothing to read; the request is marked complete at once.
                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }

#pragma warning restore 0108
}
namespace Brimeto.Sally.Edm
{
#pragma warning disable 0108

    /// <summary>
    /// Response from Server to Client of request StopDataOutput.
    /// </summary>
    [Brimeto.Types.ResponseAttribute()]
    public class StopDataOutput_Response : Brimeto.Types.Devices.DeviceResponse<StopDataOutput_Response>
    {
        /// <summary>Id for request 'StopDataOutput'.</summary>
        public const System.Byte Id = 12;

        /// <summary>
        /// Empty acknowledgement paired with StopDataOutput_Request through Func_Id 12.
        /// </summary>
        public StopDataOutput_Response()
        {
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal { get { return false; } }
        /// <summary>Id for request 'StopDataOutput'.</summary>
        public override System.Byte Func_Id { get { return 12; } }
        public override string Func_Name { get { return "StopDataOutput"; } }
        public override System.Byte Func_InterfaceId { get { return 11; } }
        public override Brimeto.Types.TU16 DefaultTimeOut { get { return 0; } }

        /// <summary>
        /// Writes nothing.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                // Reads nothing and only records Complete.
                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }

#pragma warning restore 0108
}
namespace Brimeto.Sally.Edm
{
#pragma warning disable 0108

    /// <summary>
    /// Request from Client to Server responded with StartScan
    /// Starts measurement of line of sight.
    /// </summary>
    [Brimeto.Types.RequestAttribute()]
    public class StartScan_Request : Brimeto.Types.Devices.DeviceRequest<StartScan_Request>
    {
        /// <summary>Id for request 'StartScan'.</summary>
        public const System.Byte Id = 1;
        /// <summary>
        /// The single payload field; the StartTime property's remarks describe how callers choose
        /// its value.
        /// </summary>
        private Brimeto.Core.CommonTypes.TSyncTime startTime;

        /// <summary>
        /// Leaves StartTime at whatever TSyncTime's own constructor produces until a caller sets
        /// it.
        /// </summary>
        public StartScan_Request()
        {
            this.startTime = new Brimeto.Core.CommonTypes.TSyncTime();
        }

        public StartScan_Request(Brimeto.Core.CommonTypes.TSyncTime startTime)
        {
            this.startTime = startTime;
        }

        /// <summary>
        /// SynTime must be valid. Use now() plus some "safety margin" or zero if immediate.
        /// Real start of measurements can be a little later than this value. 
        /// </summary>
        public Brimeto.Core.CommonTypes.TSyncTime StartTime { get { return this.startTime; } set { this.startTime = value; } }
        /// <summary>
        /// Same DefaultValue pairing as the other messages: the attribute and the getter both give
        /// false.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal { get { return false; } }
        /// <summary>Id for request 'StartScan'.</summary>
        public override System.Byte Func_Id { get { return 1; } }
        public override string Func_Name { get { return "StartScan"; } }
        public override System.Byte Func_InterfaceId { get { return 11; } }
        public override Brimeto.Types.TU16 DefaultTimeOut { get { return 0; } }

        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                // The body is just the serialized start time.
                startTime.ToBinaryStream(writer);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                // Replaces startTime with the unpacked value, then marks the request complete.
                Brimeto.Types.Globals.UnPack(reader, out this.startTime);
                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }

#pragma warning restore 0108
}
namespace Brimeto.Sally.Edm
{
#pragma warning disable 0108

    /// <summary>
    /// Response from Server to Client of request StartScan.
    /// </summary>
    [Brimeto.Types.ResponseAttribute()]
    public class StartScan_Response : Brimeto.Types.Devices.DeviceResponse<StartScan_Response>
    {
        /// <summary>Id for request 'StartScan'.</summary>
        public const System.Byte Id = 1;

        /// <summary>
        /// Empty acknowledgement for StartScan, paired by Func_Id 1 on interface 11.
        /// </summary>
        public StartScan_Response()
        {
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal { get { return false; } }
        /// <summary>Id for request 'StartScan'.</summary>
        public override System.Byte Func_Id { get { return 1; } }
        public override string Func_Name { get { return "StartScan"; } }
        public override System.Byte Func_InterfaceId { get { return 11; } }
        public override Brimeto.Types.TU16 DefaultTimeOut { get { return 0; } }

        /// <summary>
        /// Writes nothing.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                // Reads nothing and only records Complete.
                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }

#pragma warning restore 0108
}
namespace Brimeto.Sally.Edm
{
#pragma warning disable 0108

    /// <summary>
    /// Request from Client to Server responded with StoreSweeps
    /// Set expected start time for sweeps. To avoid accessing instrument bus too frequently
    /// when controller board timer is unstable, set expected sweep times. Normal (non-expected) 
    /// sweeps will stop after several problematic measurements in a short time.
    /// Every sweep time from controller normally differs a little bit from the set level. 
    /// Drift of sweep time should be compensated in tacheometer software, see API
    /// document for more info about synchronization.
    /// </summary>
    [Brimeto.Types.RequestAttribute()]
    public class StoreSweeps_Request : Brimeto.Types.Devices.DeviceRequest<StoreSweeps_Request>
    {
        /// <summary>Id for request 'StoreSweeps'.</summary>
        public const System.Byte Id = 2;
        /// <summary>
        /// The sweep times travel as one TArray. Its length is whatever the caller supplies, and
        /// nothing here checks it.
        /// </summary>
        private Brimeto.Types.TArray<ScanSweepTime> sweepTimes;

        public StoreSweeps_Request()
        {
            // Starts with an empty TArray, so a default request serializes an empty list rather
            // than failing.
            this.sweepTimes = new Brimeto.Types.TArray<ScanSweepTime>();
        }

        public StoreSweeps_Request(Brimeto.Types.TArray<ScanSweepTime> sweepTimes)
        {
            this.sweepTimes = sweepTimes;
        }

        /// <summary>
        /// As with ScanPoints, both accessors rely on TArray's conversion operators, which decide
        /// whether the array and the field share storage.
        /// </summary>
        public Brimeto.Sally.Edm.ScanSweepTime[] SweepTimes { get { return (Brimeto.Sally.Edm.ScanSweepTime[])this.sweepTimes; } set { this.sweepTimes = (Brimeto.Types.TArray<ScanSweepTime>)value; } }
        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal { get { return false; } }
        /// <summary>Id for request 'StoreSweeps'.</summary>
        public override System.Byte Func_Id { get { return 2; } }
        public override string Func_Name { get { return "StoreSweeps"; } }
        public override System.Byte Func_InterfaceId { get { return 11; } }
        public override Brimeto.Types.TU16 DefaultTimeOut { get { return 0; } }

        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                // The whole body is the serialized array, in TArray's own format.
                sweepTimes.ToBinaryStream(writer);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                // UnPack replaces the whole array field; Parsed is set only after it returns.
                Brimeto.Types.Globals.UnPack(reader, out this.sweepTimes);
                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }

#pragma warning restore 0108
}
namespace Brimeto.Sally.Edm
{
#pragma warning disable 0108

    /// <summary>
    /// Response from Server to Client of request StoreSweeps.
    /// </summary>
    [Brimeto.Types.ResponseAttribute()]
    public class StoreSweeps_Response : Brimeto.Types.Devices.DeviceResponse<StoreSweeps_Response>
    {
        /// <summary>Id for request 'StoreSweeps'.</summary>
        public const System.Byte Id = 2;

        /// <summary>
        /// Empty acknowledgement for StoreSweeps, paired by Func_Id 2.
        /// </summary>
        public StoreSweeps_Response()
        {
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal { get { return false; } }
        /// <summary>Id for request 'StoreSweeps'.</summary>
        public override System.Byte Func_Id { get { return 2; } }
        public override string Func_Name { get { return "StoreSweeps"; } }
        public override System.Byte Func_InterfaceId { get { return 11; } }
        public override Brimeto.Types.TU16 DefaultTimeOut { get { return 0; } }

        /// <summary>
        /// Writes nothing.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                // Reads nothing and only records Complete.
                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }

#pragma warning restore 0108
}
namespace Brimeto.Sally.Edm
{
#pragma warning disable 0108

    /// <summary>
    /// Request from Client to Server responded with GetMeasureMode
    /// </summary>
    [Brimeto.Types.RequestAttribute()]
    public class GetMeasureMode_Request : Brimeto.Types.Devices.DeviceRequest<GetMeasureMode_Request>
    {
        /// <summary>Id for request 'GetMeasureMode'.</summary>
        public const System.Byte Id = 3;

        /// <summary>
        /// A query with no arguments; the answer arrives in GetMeasureMode_Response with the same
        /// Func_Id 3.
        /// </summary>
        public GetMeasureMode_Request()
        {
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal { get { return false; } }
        /// <summary>Id for request 'GetMeasureMode'.</summary>
        public override System.Byte Func_Id { get { return 3; } }
        public override string Func_Name { get { return "GetMeasureMode"; } }
        public override System.Byte Func_InterfaceId { get { return 11; } }
        public override Brimeto.Types.TU16 DefaultTimeOut { get { return 0; } }

        /// <summary>
        /// Empty body; only the ids are meaningful.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                // Nothing to read, so the request is marked complete immediately.
                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }

#pragma warning restore 0108
}
namespace Brimeto.Sally.Edm
{
#pragma warning disable 0108

    /// <summary>
    /// Response from Server to Client of request GetMeasureMode.
    /// </summary>
    [Brimeto.Types.ResponseAttribute()]
    public class GetMeasureMode_Response : Brimeto.Types.Devices.DeviceResponse<GetMeasureMode_Response>
    {
        /// <summary>Id for request 'GetMeasureMode'.</summary>
        public const System.Byte Id = 3;
        /// <summary>
        /// Holds the reported mode, the only field of this response.
        /// </summary>
        private Brimeto.Sally.Edm.MeasureMode mode;

        /// <summary>
        /// Defaults to prism, like SetMeasureMode_Request, so an unparsed response reports prism.
        /// </summary>
        public GetMeasureMode_Response()
        {
            this.mode = Brimeto.Sally.Edm.MeasureMode.Prism;
        }

        public GetMeasureMode_Response(Brimeto.Sally.Edm.MeasureMode mode)
        {
            this.mode = mode;
        }

        /// <summary>
        /// Plain field access; the value is only as current as the last parse or assignment.
        /// </summary>
        public Brimeto.Sally.Edm.MeasureMode Mode { get { return this.mode; } set { this.mode = value; } }
        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal { get { return false; } }
        /// <summary>Id for request 'GetMeasureMode'.</summary>
        public override System.Byte Func_Id { get { return 3; } }
        public override string Func_Name { get { return "GetMeasureMode"; } }
        public override System.Byte Func_InterfaceId { get { return 11; } }
        public override Brimeto.Types.TU16 DefaultTimeOut { get { return 0; } }

        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                // Encoded with the same helper SetMeasureMode_Request uses, so a mode read here
                // can be sent back unchanged.
                Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<Brimeto.Sally.Edm.MeasureMode>(mode, writer);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                // Reads the mode back with ReadEnum in the same encoding it was written with.
                this.mode = (Brimeto.Sally.Edm.MeasureMode)Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<Brimeto.Sally.Edm.MeasureMode>(reader);
                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                // Marks the response Failed and rethrows; the mode keeps its previous value,
                // because the assignment never happened.
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }

#pragma warning restore 0108
}
