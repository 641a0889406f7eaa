//---------------------------------------------------------------------
// InitGw.cs
//
// Function for serializing commands between client and server
//
// DO NOT EDIT: This is an automatically generated file.
//
// Function ID: (152)
//---------------------------------------------------------------------
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.EdmTest
{
/// <summary>
/// Request class
///
///    Remark: Initialize the safety EDM receiver.
/// </summary>
    [Request]
    public class InitGw_Request : DeviceRequest <InitGw_Request>
    {
        public const byte Id = 152;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <remarks>
        /// Initialises the request with default values
        /// </remarks>
        public InitGw_Request()
        {
        }

        /// <summary>
        /// Property
        /// </summary>
        /// <remarks>
        /// Returns the Default IsInternal value.
        /// </remarks>
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get {
                return false;
            }
        }

        /// <summary>
        /// Property
        /// </summary>
        /// <remarks>
        /// Returns the function ID of this execute function.
        /// </remarks>
        public override byte Func_Id
        {
            get {
                return 152;
            }
        }

        /// <summary>
        /// Property
        /// </summary>
        /// <remarks>
        /// Returns the function name of this execute function.
        /// </remarks>
        public override string Func_Name
        {
            get {
                return "InitGw";
            }
        }

        /// <summary>
        /// Property
        /// </summary>
        /// <remarks>
        /// Returns the Interface ID that this function belongs to.
        /// </remarks>
        public override byte Func_InterfaceId
        {
            get {
                return 21;
            }
        }

        /// <summary>
        /// Property
        /// </summary>
        /// <remarks>
        /// Returns the default time-out for execution of this function.
        /// </remarks>
        public override TU16 DefaultTimeOut
        {
           get {return 10;}
        }

        /// <summary>
        /// Method
        /// </summary>
        /// <remarks>
        /// Serializes (packs) request into given BinaryWriter.
        /// </remarks>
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


        /// <summary>
        /// Method
        /// </summary>
        /// <remarks>
        /// Serializes (un-packs) request from BinaryReader.
        /// </remarks>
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
/// Response class
///
///    Remark: Initialize the safety EDM receiver.
/// </summary>
    [Response]
    public class InitGw_Response : DeviceResponse <InitGw_Response>
    {
        public const byte Id = 152;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <remarks>
        /// Initialises the response with default values
        /// </remarks>
        public InitGw_Response()
        {
        }

        /// <summary>
        /// Property
        /// </summary>
        /// <remarks>
        /// Returns the Default IsInternal value.
        /// </remarks>
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get {
                return false;
            }
        }

        /// <summary>
        /// Property
        /// </summary>
        /// <remarks>
        /// Returns the function ID of this execute function.
        /// </remarks>
        public override byte Func_Id
        {
            get {
                return 152;
            }
        }

        /// <summary>
        /// Property
        /// </summary>
        /// <remarks>
        /// Returns the function name of this execute function.
        /// </remarks>
        public override string Func_Name
        {
            get {
                return "InitGw";
            }
        }

        /// <summary>
        /// Property
        /// </summary>
        /// <remarks>
        /// Returns the Interface ID that this function belongs to.
        /// </remarks>
        public override byte Func_InterfaceId
        {
            get {
                return 21;
            }
        }

        /// <summary>
        /// Property
        /// </summary>
        /// <remarks>
        /// Returns the default time-out for execution of this function.
        /// </remarks>
        public override TU16 DefaultTimeOut
        {
           get {return 10;}
        }

        /// <summary>
        /// Method
        /// </summary>
        /// <remarks>
        /// Serializes (packs) response into given BinaryWriter.
        /// </remarks>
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


        /// <summary>
        /// Method
        /// </summary>
        /// <remarks>
        /// Serializes (un-packs) response from BinaryReader.
        /// </remarks>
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
}
