/*
 * Defines the message pair for MeasureStd, function 0x1B (27) on interface 21. The request carries
 * three values in a fixed order: WantedStd as a TD64, then MinAmplitude and MaxAmplitude as TS32.
 * ParseBinaryStream reads these back in the same order through Globals.UnPack. The response has no
 * fields, so only the request carries data.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.EdmTest
{
#region MeasureStd
    [Request]
    public class MeasureStd_Request : DeviceRequest<MeasureStd_Request>
    {
        /// <summary>
        /// The request and the response both return this value from Func_Id.
        /// </summary>
        public const Byte Id = 0x1B;

        /// <summary>
        /// Parsing writes these backing fields through UnPack's out parameters, while the
        /// constructors assign them through the property setters.
        /// </summary>
        private TD64 wantedStd;
        public TD64 WantedStd { get { return wantedStd; } set { wantedStd = (TD64)value; } }
        private TS32 minAmplitude;
        public TS32 MinAmplitude { get { return minAmplitude; } set { minAmplitude = (TS32)value; } }
        private TS32 maxAmplitude;
        public TS32 MaxAmplitude { get { return maxAmplitude; } set { maxAmplitude = (TS32)value; } }

        public MeasureStd_Request()
        {
            // Default-constructed TD64 and TS32 values let a request be serialized without any
            // argument having been set.
            WantedStd = new TD64();
            MinAmplitude = new TS32();
            MaxAmplitude = new TS32();
        }

        public MeasureStd_Request(TD64 WantedStd, TS32 MinAmplitude, TS32 MaxAmplitude)
        {
            this.WantedStd = WantedStd;
            this.MinAmplitude = MinAmplitude;
            this.MaxAmplitude = MaxAmplitude;
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal { get { return false; } }

        public override byte Func_Id { get { return Id; } }

        public override String Func_Name { get { return "MeasureStd"; } }

        public override byte Func_InterfaceId { get { return 21; } }

        public override TU16 DefaultTimeOut { get { return (TU16)0; } }

        /// <summary>
        /// Field order is the wire contract. Swapping MinAmplitude and MaxAmplitude here without
        /// the same change in ParseBinaryStream would read each value into the other.
        /// </summary>
        public override void  ToBinaryStream(BinaryWriter writer)
        {
 	        try
	        {
                WantedStd.ToBinaryStream(writer); //PType
                MinAmplitude.ToBinaryStream(writer); //PType
                MaxAmplitude.ToBinaryStream(writer); //PType
	        }
	        catch (Exception)
	        {
		        throw;
	        }
        }

        /// <summary>
        /// The count argument is not used to check the payload length; reading stops after the
        /// third value.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
	        try
	        {
                Globals.UnPack<TD64>(reader, out wantedStd); //PType
                Globals.UnPack<TS32>(reader, out minAmplitude); //PType
                Globals.UnPack<TS32>(reader, out maxAmplitude); //PType
                Parsed = ParsedStatus.Complete;
	        }
	        catch (Exception)
	        {
                Parsed = ParsedStatus.Failed;
		        throw;
	        }
        }
    }

    [Response]
    public class MeasureStd_Response : DeviceResponse<MeasureStd_Response>
    {
        public const Byte Id = 0x1B;


        /// <summary>
        /// The response has no fields, so it serializes to nothing and parsing it consumes no
        /// bytes.
        /// </summary>
        public MeasureStd_Response()
        {
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal { get { return false; } }

        public override byte Func_Id { get { return Id; } }

        public override String Func_Name { get { return "MeasureStd"; } }

        public override byte Func_InterfaceId { get { return 21; } }

        public override TU16 DefaultTimeOut { get { return (TU16)0; } }

        public override void  ToBinaryStream(BinaryWriter writer)
        {
 	        try
	        {
	        }
	        catch (Exception)
	        {
		        throw;
	        }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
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
    #endregion
}
