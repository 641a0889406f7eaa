/*
 * Defines request and response message pairs for four functions on interface 41, plus one variable
 * type, and converts each one's fields to and from a binary stream. A request and its response
 * share the same Id constant, from 13 to 16. ToBinaryStream writes the fields in a fixed order,
 * and ParseBinaryStream reads them back in that same order through Globals.UnPack. On success it
 * sets Parsed to Complete; on failure it sets Parsed to Failed and rethrows. Messages with no
 * fields write nothing and parse by only marking themselves Complete. StoredTraceSettings adds
 * field-by-field equality on top of the same serialization.
 */
#pragma warning disable 108

using System;

using System.ComponentModel;

using Brimeto.Types;
using Brimeto.Types.Devices;

using Brimeto.Core.DeviceCommon;

namespace Brimeto.Sally.DeflectionService
{
    /// <summary>
    /// Request half of the StopDynamic pair. It has no payload, so the function and interface ids
    /// are all it carries.
    /// </summary>
    [Request]
    public class StopDynamic_Request : DeviceRequest<StopDynamic_Request>
    {
        /// <summary>
        /// Shared with StopDynamic_Response, so the request and response of one function report the
        /// same Func_Id.
        /// </summary>
        public const byte Id = 13;

        public StopDynamic_Request()
        {
        }
        /// <summary>
        /// The DefaultValue attribute matches the value the getter returns, so ComponentModel-based
        /// tooling treats false as the unchanged default.
        /// </summary>
        [DefaultValue(false)]public override bool IsInternal { get { return false; } }

        public override byte Func_Id { get { return Id; } }
        public override string Func_Name { get { return "StopDynamic"; } }
        public override byte Func_InterfaceId { get { return 41; } }

        /// <summary>
        /// Every message in this file returns 0 here. The base class decides what a zero timeout
        /// means.
        /// </summary>
        public override TU16 DefaultTimeOut { get { return 0; } }

        /// <summary>
        /// The empty try writes no bytes, so this request's payload is zero bytes long.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
            }
            catch (System.Exception)
            { throw; }
        }

        /// <summary>
        /// Reads nothing from the reader and only records that parsing finished.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                // Parsed is set before the exception is rethrown, so a caller that catches it can
                // still see the object was not fully read.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Response half of StopDynamic, also without a payload. Its Func_Id and interface match the
    /// request's.
    /// </summary>
    [Response]
    public class StopDynamic_Response : DeviceResponse<StopDynamic_Response>
    {
        public const byte Id = 13;

        public StopDynamic_Response()
        {
        }
        [DefaultValue(false)]public override bool IsInternal { get { return false; } }

        public override byte Func_Id { get { return Id; } }
        public override string Func_Name { get { return "StopDynamic"; } }
        public override byte Func_InterfaceId { get { return 41; } }

        public override TU16 DefaultTimeOut { get { return 0; } }

        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
            }
            catch (System.Exception)
            { throw; }
        }

        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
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
    /// Asks for accelerometer samples and carries one field, SampleCount.
    /// </summary>
    [Request]
    public class SampleAccelerometer_Request : DeviceRequest<SampleAccelerometer_Request>
    {
        public const byte Id = 14;

        /// <summary>
        /// This is the only field on the wire for this request. It is written first and read first.
        /// </summary>
        private TU16 sampleCount;
        public TU16 SampleCount
        {
            get { return sampleCount; }
            set { sampleCount = value; }
        }

        public SampleAccelerometer_Request()
        {
            // Starting with a fresh instance means ToBinaryStream never dereferences null on a
            // request built with the parameterless constructor.
            sampleCount = new TU16();
        }
        public SampleAccelerometer_Request(TU16 sampleCount)
        {
            this.sampleCount = sampleCount;
        }
        [DefaultValue(false)]public override bool IsInternal { get { return false; } }

        public override byte Func_Id { get { return Id; } }
        public override string Func_Name { get { return "SampleAccelerometer"; } }
        public override byte Func_InterfaceId { get { return 41; } }

        public override TU16 DefaultTimeOut { get { return 0; } }

        /// <summary>
        /// Writes sampleCount only, using its own ToBinaryStream. ParseBinaryStream must read
        /// exactly one value of the same type to stay in step.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                sampleCount.ToBinaryStream(writer);
            }
            catch (System.Exception)
            { throw; }
        }

        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                // Replaces the field with the value read from the stream. If the read throws, the
                // catch below marks the request Failed.
                Globals.UnPack<TU16>(reader, out sampleCount);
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
    /// Carries a sample count followed by two sample arrays.
    /// </summary>
    [Response]
    public class SampleAccelerometer_Response : DeviceResponse<SampleAccelerometer_Response>
    {
        public const byte Id = 14;

        private TU16 sampleCount;
        public TU16 SampleCount
        {
            get { return sampleCount; }
            set { sampleCount = value; }
        }

        private TArray<TU16> xSamples;
        /// <summary>
        /// Exposes the TArray field as a plain array. Because user-defined conversions cannot live
        /// on array types, the implicit conversions in both directions must come from TArray.
        /// </summary>
        public TU16[] XSamples
        {
            get { return xSamples; }
            set { xSamples = value; }
        }

        private TArray<TU16> ySamples;
        public TU16[] YSamples
        {
            get { return ySamples; }
            set { ySamples = value; }
        }

        /// <summary>
        /// Creates empty instances so that serializing a fresh response does not dereference null.
        /// </summary>
        public SampleAccelerometer_Response()
        {
            sampleCount = new TU16();
            xSamples = new TArray<TU16>();
            ySamples = new TArray<TU16>();
        }
        /// <summary>
        /// Stores the given instances as they are, so a null argument fails only later, when
        /// ToBinaryStream reaches it.
        /// </summary>
        public SampleAccelerometer_Response(TU16 sampleCount, TArray<TU16> xSamples, TArray<TU16> ySamples)
        {
            this.sampleCount = sampleCount;
            this.xSamples = xSamples;
            this.ySamples = ySamples;
        }
        [DefaultValue(false)]public override bool IsInternal { get { return false; } }

        public override byte Func_Id { get { return Id; } }
        public override string Func_Name { get { return "SampleAccelerometer"; } }
        public override byte Func_InterfaceId { get { return 41; } }

        public override TU16 DefaultTimeOut { get { return 0; } }

        /// <summary>
        /// Wire order is count, then X array, then Y array. For example, with SampleCount 3 the
        /// count goes out first, followed by each array in TArray's own encoding.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                sampleCount.ToBinaryStream(writer);
                xSamples.ToBinaryStream(writer);
                ySamples.ToBinaryStream(writer);
            }
            catch (System.Exception)
            { throw; }
        }

        /// <summary>
        /// Reads in the same order the fields are written. Reading ySamples before xSamples would
        /// swap the two axes without raising any error.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack<TU16>(reader, out sampleCount);
                // Each array is unpacked by TArray's own parser, which determines how many
                // elements it takes from the stream.
                Globals.UnPack<TArray<TU16>>(reader, out xSamples);
                Globals.UnPack<TArray<TU16>>(reader, out ySamples);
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
    /// Starts the static model test with three values, written and read in the order AmplitudeDc,
    /// AmplitudeAc, Fnosk.
    /// </summary>
    [Request]
    public class StartTestStaticModel_Request : DeviceRequest<StartTestStaticModel_Request>
    {
        public const byte Id = 15;

        private TD32 amplitudeDc;
        public TD32 AmplitudeDc
        {
            get { return amplitudeDc; }
            set { amplitudeDc = value; }
        }

        private TD32 amplitudeAc;
        public TD32 AmplitudeAc
        {
            get { return amplitudeAc; }
            set { amplitudeAc = value; }
        }

        private TD32 fnosk;
        public TD32 Fnosk
        {
            get { return fnosk; }
            set { fnosk = value; }
        }

        public StartTestStaticModel_Request()
        {
            amplitudeDc = new TD32();
            amplitudeAc = new TD32();
            fnosk = new TD32();
        }
        /// <summary>
        /// Takes the three values in the same order they appear on the wire.
        /// </summary>
        public StartTestStaticModel_Request(TD32 amplitudeDc, TD32 amplitudeAc, TD32 fnosk)
        {
            this.amplitudeDc = amplitudeDc;
            this.amplitudeAc = amplitudeAc;
            this.fnosk = fnosk;
        }
        [DefaultValue(false)]public override bool IsInternal { get { return false; } }

        public override byte Func_Id { get { return Id; } }
        public override string Func_Name { get { return "StartTestStaticModel"; } }
        public override byte Func_InterfaceId { get { return 41; } }

        public override TU16 DefaultTimeOut { get { return 0; } }

        /// <summary>
        /// Changing the order of these three writes breaks compatibility with ParseBinaryStream and
        /// with anything else that reads this layout.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                amplitudeDc.ToBinaryStream(writer);
                amplitudeAc.ToBinaryStream(writer);
                fnosk.ToBinaryStream(writer);
            }
            catch (System.Exception)
            { throw; }
        }

        /// <summary>
        /// Reads back exactly the three values written above. If the second read fails, amplitudeDc
        /// keeps its new value and the object is marked Failed.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack<TD32>(reader, out amplitudeDc);
                Globals.UnPack<TD32>(reader, out amplitudeAc);
                Globals.UnPack<TD32>(reader, out fnosk);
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
    /// The response to StartTestStaticModel has no payload and only confirms the function and
    /// interface ids.
    /// </summary>
    [Response]
    public class StartTestStaticModel_Response : DeviceResponse<StartTestStaticModel_Response>
    {
        public const byte Id = 15;

        public StartTestStaticModel_Response()
        {
        }
        [DefaultValue(false)]public override bool IsInternal { get { return false; } }

        public override byte Func_Id { get { return Id; } }
        public override string Func_Name { get { return "StartTestStaticModel"; } }
        public override byte Func_InterfaceId { get { return 41; } }

        public override TU16 DefaultTimeOut { get { return 0; } }

        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
            }
            catch (System.Exception)
            { throw; }
        }

        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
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
    /// Stops the static model test started by Id 15. It has no payload.
    /// </summary>
    [Request]
    public class StopTestStaticModel_Request : DeviceRequest<StopTestStaticModel_Request>
    {
        public const byte Id = 16;

        public StopTestStaticModel_Request()
        {
        }
        [DefaultValue(false)]public override bool IsInternal { get { return false; } }

        public override byte Func_Id { get { return Id; } }
        public override string Func_Name { get { return "StopTestStaticModel"; } }
        public override byte Func_InterfaceId { get { return 41; } }

        public override TU16 DefaultTimeOut { get { return 0; } }

        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
            }
            catch (System.Exception)
            { throw; }
        }

        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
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
    /// Empty response to StopTestStaticModel. It shares Id 16 with the request.
    /// </summary>
    [Response]
    public class StopTestStaticModel_Response : DeviceResponse<StopTestStaticModel_Response>
    {
        public const byte Id = 16;

        public StopTestStaticModel_Response()
        {
        }
        [DefaultValue(false)]public override bool IsInternal { get { return false; } }

        public override byte Func_Id { get { return Id; } }
        public override string Func_Name { get { return "StopTestStaticModel"; } }
        public override byte Func_InterfaceId { get { return 41; } }

        public override TU16 DefaultTimeOut { get { return 0; } }

        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
            }
            catch (System.Exception)
            { throw; }
        }

        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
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
    /// Variable type on interface 41 that holds an array of TraceStoreStartSetting entries. It is
    /// identified by VariableId and Category instead of a function id.
    /// </summary>
    [Variable]
    public class StoredTraceSettings : VariableType
    {
        /// <summary>
        /// Returned by Variable_Id. It plays the same role as Func_Id does for the messages above.
        /// </summary>
        public const ushort VariableId = 4609;

        /// <summary>
        /// The only serialized field. The property below exposes it as a plain array through
        /// TArray's implicit conversions.
        /// </summary>
        private TArray<TraceStoreStartSetting> channelAndMask;
        public TraceStoreStartSetting[] ChannelAndMask
        {
            get { return channelAndMask; }
            set { channelAndMask = value; }
        }

        public StoredTraceSettings()
        {
            channelAndMask = new TArray<TraceStoreStartSetting>();
        }
        public StoredTraceSettings(TArray<TraceStoreStartSetting> channelAndMask)
        {
            this.channelAndMask = channelAndMask;
        }
        public override ushort Variable_Id { get { return VariableId; } }
        public override ushort Category { get { return 32; } }
        public override byte Func_InterfaceId { get { return 41; } }

        /// <summary>
        /// A constant hash keeps equal objects hashing equally even after fields change, but every
        /// instance lands in the same bucket of a hash-based collection.
        /// </summary>
        public override int GetHashCode() { return 0; }

        /// <summary>
        /// Compares by content only when obj is exactly StoredTraceSettings. A subclass instance
        /// falls through to the base comparison.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is null) return false;

            // This is an exact type test, not "is", so a derived type never passes this branch.
            if (obj.GetType() == typeof(StoredTraceSettings))
            {
                StoredTraceSettings rhs = obj as StoredTraceSettings;
                if (!channelAndMask.Equals(rhs.channelAndMask)) return false;
                return true;
            }
            // Reached only for other types; the base class decides the result.
            return base.Equals(obj);
        }

        /// <summary>
        /// Both null gives true, and only the left null gives false. Otherwise Equals handles a
        /// null right-hand side by returning false.
        /// </summary>
        public static bool operator ==(StoredTraceSettings a, StoredTraceSettings b)
        {
            if ((System.Object)a == null && (System.Object)b == null) return true;
            // Checking null through the object cast keeps this test from calling the overloaded
            // operator again.
            if ((System.Object)a == null) return false;

            return a.Equals(b);
        }
        /// <summary>
        /// Defined as the negation of == so the two operators can never disagree.
        /// </summary>
        public static bool operator !=(StoredTraceSettings a, StoredTraceSettings b)
        { return ((a == b) == false); }

        /// <summary>
        /// The whole variable is the TArray's own encoding, with no extra prefix added here.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                channelAndMask.ToBinaryStream(writer);
            }
            catch (System.Exception)
            { throw; }
        }

        /// <summary>
        /// Replaces channelAndMask with a newly unpacked array instead of filling the existing one.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack<TArray<TraceStoreStartSetting>>(reader, out channelAndMask);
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
