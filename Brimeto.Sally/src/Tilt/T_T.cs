/*
 * Defines two request and response pairs on interface 4 that move a
 * TemperatureCompensationCoefficients value to and from the device. For Store (Func_Id 3) the
 * request carries the coefficients and the response is empty. For Get (Func_Id 4) the request is
 * empty and the response carries them. Whichever side holds the payload writes it through the
 * coefficients' own ToBinaryStream and reads it with Globals.UnPack. Parsed is set to Complete
 * only after that read returns, and to Failed if it throws. Both pairs report DefaultTimeOut 4,
 * while the data-output messages in this namespace report 0.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.Tilt
{
    [RequestAttribute()]
    public class StoreTemperatureCompensationCoefficients_Request : DeviceRequest<StoreTemperatureCompensationCoefficients_Request>
    {
        public const byte Id = 3;

       /// <summary>
       /// The field starts as a default-constructed value, so a request built with the
       /// parameterless constructor still has coefficients to serialize.
       /// </summary>
       private TemperatureCompensationCoefficients temperatureCompensationCoefficients = new TemperatureCompensationCoefficients();
       
        public StoreTemperatureCompensationCoefficients_Request(){}

        /// <summary>
        /// Assigns the given coefficients as they are, and nothing here checks or changes them.
        /// </summary>
        public StoreTemperatureCompensationCoefficients_Request(TemperatureCompensationCoefficients temperatureCompensationCoefficients)
        {
            this.temperatureCompensationCoefficients = temperatureCompensationCoefficients;
        }
        /// <summary>
        /// The property reads and assigns the same field that ToBinaryStream writes, so setting it
        /// before sending changes the payload.
        /// </summary>
        public TemperatureCompensationCoefficients TemperatureCompensationCoefficients
        {
            get
            {
                return this.temperatureCompensationCoefficients;
            }
            set
            {
                this.temperatureCompensationCoefficients = value;
            }
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal { get { return false; } }
        public override byte Func_Id { get { return 3; } }
        public override string Func_Name { get { return "StoreTemperatureCompensationCoefficients"; } }
        public override byte Func_InterfaceId { get { return 4; } }
        public override TU16 DefaultTimeOut { get { return 4; } }

         public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The payload is exactly what the coefficients object writes, and this method adds
                // nothing before or after it.
                this.temperatureCompensationCoefficients.ToBinaryStream(writer);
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
            // The out argument replaces the field's current value with whatever UnPack assigns.
            // Count is not passed on, so how much is read depends on UnPack alone.
            Globals.UnPack(reader,
                out this.temperatureCompensationCoefficients);
                
                // This line is reached only if UnPack returned without throwing.
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Marks the failure before rethrowing, so Parsed reflects the aborted read.
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }   
    }

    [ResponseAttribute()]
    public class StoreTemperatureCompensationCoefficients_Response : DeviceResponse<StoreTemperatureCompensationCoefficients_Response>
    {
        public const byte Id = 3;

        /// <summary>
        /// The Store response has no fields, and its parse reads nothing before it marks itself
        /// complete.
        /// </summary>
        public StoreTemperatureCompensationCoefficients_Response(){}

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal { get { return false; } }
        public override byte Func_Id { get { return 3; } }
        public override string Func_Name { get { return "StoreTemperatureCompensationCoefficients"; } }
        public override byte Func_InterfaceId { get { return 4; } }
        public override TU16 DefaultTimeOut { get { return 4; } }

         public override void ToBinaryStream(BinaryWriter writer)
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

                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// The Get request has no payload and uses Func_Id 4, and the coefficients come back in the
    /// matching response below.
    /// </summary>
    [RequestAttribute()]
    public class GetTemperatureCompensationCoefficients_Request : DeviceRequest<GetTemperatureCompensationCoefficients_Request>
    {
        public const byte Id = 4;

        public GetTemperatureCompensationCoefficients_Request(){}

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal { get { return false; } }
        public override byte Func_Id { get { return 4; } }
        public override string Func_Name { get { return "GetTemperatureCompensationCoefficients"; } }
        public override byte Func_InterfaceId { get { return 4; } }
        public override TU16 DefaultTimeOut { get { return 4; } }

         public override void ToBinaryStream(BinaryWriter writer)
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

                // There is nothing to read, so the parse is complete as soon as it is called.
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }   
    }

    [ResponseAttribute()]
    public class GetTemperatureCompensationCoefficients_Response : DeviceResponse<GetTemperatureCompensationCoefficients_Response>
    {
        public const byte Id = 4;

        /// <summary>
        /// The field is default-constructed, so the property returns a value before any parse, and
        /// after ParseBinaryStream it holds the unpacked coefficients.
        /// </summary>
        private TemperatureCompensationCoefficients temperatureCompensationCoefficients = new TemperatureCompensationCoefficients();
       
        public GetTemperatureCompensationCoefficients_Response(){}

        public GetTemperatureCompensationCoefficients_Response(TemperatureCompensationCoefficients temperatureCompensationCoefficients)
        {
            this.temperatureCompensationCoefficients = temperatureCompensationCoefficients;
        }
        public TemperatureCompensationCoefficients TemperatureCompensationCoefficients
        {
            get
            {
                return this.temperatureCompensationCoefficients;
            }
            set
            {
                this.temperatureCompensationCoefficients = value;
            }
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal { get { return false; } }
        public override byte Func_Id { get { return 4; } }
        public override string Func_Name { get { return "GetTemperatureCompensationCoefficients"; } }
        public override byte Func_InterfaceId { get { return 4; } }
        public override TU16 DefaultTimeOut { get { return 4; } }

         public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // This write mirrors the Store request's write, so the same coefficients layout
                // travels in both directions.
                this.temperatureCompensationCoefficients.ToBinaryStream(writer);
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
            // This is the same UnPack call as in the Store request, so this response's payload is
            // parsed exactly like that request's payload.
            Globals.UnPack(reader,
                out this.temperatureCompensationCoefficients);
                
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
