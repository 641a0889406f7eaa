/*
 * Defines a request that carries horizontal and vertical AngleParam values, and a response with no
 * payload. Both share function id 13, the name PositionToAngle and interface id 3. The request
 * writes the horizontal parameters and then the vertical ones, and ParseBinaryStream reads them
 * back in that same order. The response's parse only marks it complete. In both classes, Parsed
 * becomes Complete once every read has succeeded, or Failed before any read error is rethrown.
 */
using System;
using System.ComponentModel;
using Brimeto.Types.Devices;
using Brimeto.Types;

namespace Brimeto.Sally.Pcs
{ 
    /// <remarks>
    /// Given the target 3D position request will calculate the 
    /// angles from current position to the target position.
    /// </remarks>
    [Request()]
    public class PositionToAngle_Request : DeviceRequest<PositionToAngle_Request>
    {
        /// <summary>
        /// Func_Id below returns the literal 13, not this constant, so a change to the id has to be
        /// made in both places and in the matching response.
        /// </summary>
        public const byte Id = 13;
        /// <summary>
        ///   Parameters for horizontal movement.
        /// </summary>
        private AngleParam horizontalParam;
        /// <summary>
        ///   Parameters for vertical movement.
        /// </summary>
        private AngleParam verticalParam;
 
        /// <summary>
        /// Fills both parameter fields with new AngleParam instances, so a request built with no
        /// arguments can be serialized at once or used as the target of ParseBinaryStream.
        /// </summary>
        public PositionToAngle_Request()
            : base()
        {
            horizontalParam = new AngleParam();
            verticalParam = new AngleParam();
        }

        public PositionToAngle_Request(AngleParam horizontalParam, 
            AngleParam verticalParam)
        {
            this.horizontalParam = horizontalParam; 
            this.verticalParam = verticalParam; 
        }
        /// <summary>
        ///   Parameters for horizontal movement.
        /// </summary>
        public AngleParam HorizontalParam
        {
            get { return horizontalParam; }
            set { horizontalParam = value; }
        }

        /// <summary>
        ///   Parameters for vertical movement.
        /// </summary>
        public AngleParam VerticalParam
        {
            get { return verticalParam; }
            set { verticalParam = value; }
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
            get { return 13; }
        }

        public override string Func_Name
        {
            get { return "PositionToAngle"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 3; }
        }

        /// <summary>
        /// Writes horizontal before vertical, and ParseBinaryStream reads in the same order;
        /// swapping either side would load each axis with the other's values.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                horizontalParam.ToBinaryStream(writer);
                verticalParam.ToBinaryStream(writer);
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
                Globals.UnPack(reader, out horizontalParam);
                Globals.UnPack(reader, out verticalParam);
                // Reached only when both UnPack calls succeed. If the vertical read throws,
                // horizontalParam already holds the new value while verticalParam keeps its old
                // one, and Parsed is set to Failed.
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
    public class PositionToAngle_Response : DeviceResponse<PositionToAngle_Response>
    { 
        public const byte Id = 13;

        public PositionToAngle_Response()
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
            get { return 13; }
        }

        public override string Func_Name
        {
            get { return "PositionToAngle"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 3; }
        }

        /// <summary>
        /// Writes no bytes: the response carries no fields, so parsing one consumes nothing from
        /// the reader.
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
