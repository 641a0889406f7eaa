/*
 * Defines a request that sends three timing values and a response with no payload. The values are
 * the first measurement time, the measurement duration and the period between measurements. Both
 * classes use function id 14, the name SetAngleOutput and interface id 3. The request serializes
 * its fields in a fixed order that ParseBinaryStream mirrors, while the response only marks itself
 * parsed. Each ParseBinaryStream sets the inherited Parsed status to Complete after all reads
 * succeed, or to Failed before rethrowing an error.
 */
using System;
using System.ComponentModel;
using Brimeto.Types.Devices;
using Brimeto.Types;
using Brimeto.Core.CommonTypes;

namespace Brimeto.Sally.Pcs
{ 
    /// <remarks>
    /// Defines time and timing when angle measurements is to be perfomed.
    /// </remarks>
    [Request()]
    public class SetAngleOutput_Request : DeviceRequest<SetAngleOutput_Request>
    {
        /// <summary>
        /// Func_Id in both classes returns the literal 14 rather than this constant, so the id must
        /// be changed in all three places together.
        /// </summary>
        public const byte Id = 14;
        /// <summary>
        ///   Holds the measurement time and time interval between the angle output.
        /// </summary>
        private TSyncTime firstMeasureTime;
        /// <summary>
        ///   Holds the measurement duration.
        /// </summary>
        private TU32 measureDuration;
        /// <summary>
        ///   Holds the time between successive measurements.
        /// </summary>
        private TU32 periodTime;
 
        /// <summary>
        /// Gives every field a new default value, so a request made without arguments can be
        /// serialized at once or filled by ParseBinaryStream.
        /// </summary>
        public SetAngleOutput_Request()
            : base()
        {
            firstMeasureTime = new TSyncTime();
            measureDuration = new TU32();
            periodTime = new TU32();
        }

        /// <summary>
        /// Stores the three values as given, without checking them against each other.
        /// </summary>
        public SetAngleOutput_Request(TSyncTime firstMeasureTime, 
            TU32 measureDuration, TU32 periodTime)
        {
            this.firstMeasureTime = firstMeasureTime; 
            this.measureDuration = measureDuration; 
            this.periodTime = periodTime; 
        }
        /// <summary>
        ///   Holds the measurement time and time interval between the angle output.
        /// </summary>
        public TSyncTime FirstMeasureTime
        {
            get { return firstMeasureTime; }
            set { firstMeasureTime = value; }
        }

        /// <summary>
        ///   Holds the measurement duration.
        /// </summary>
        public TU32 MeasureDuration
        {
            get { return measureDuration; }
            set { measureDuration = value; }
        }

        /// <summary>
        ///   Holds the time between successive measurements.
        /// </summary>
        public TU32 PeriodTime
        {
            get { return periodTime; }
            set { periodTime = value; }
        }
        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return new TU16(0); }
        }
        public override byte Func_Id
        {
            get { return 14; }
        }

        public override string Func_Name
        {
            get { return "SetAngleOutput"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 3; }
        }

        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                // The order time, duration, period must match the three UnPack calls in
                // ParseBinaryStream. Because measureDuration and periodTime share a type, swapping
                // them would not fail; it would silently exchange the two values.
                firstMeasureTime.ToBinaryStream(writer);
                measureDuration.ToBinaryStream(writer);
                periodTime.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }
 
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack(reader, out firstMeasureTime);
                Globals.UnPack(reader, out measureDuration);
                // If this last read fails, firstMeasureTime and measureDuration already hold the
                // new values while periodTime keeps its old one; Parsed then becomes Failed and
                // the exception propagates.
                Globals.UnPack(reader, out periodTime);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    [Response()]
    public class SetAngleOutput_Response : DeviceResponse<SetAngleOutput_Response>
    { 
        public const byte Id = 14;

        public SetAngleOutput_Response()
            : base() { }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return new TU16(0); }
        }
        public override byte Func_Id
        {
            get { return 14; }
        }

        public override string Func_Name
        {
            get { return "SetAngleOutput"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 3; }
        }

        /// <summary>
        /// Writes nothing, so the response has no payload and its ParseBinaryStream reads none.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
            }
            catch (Exception)
            {
                throw;
            }
        }
 
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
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
