//---------------------------------------------------------------------
// RfeTemperatureRead.cs
//
// Function for serializing commands between client and server
//
// DO NOT EDIT: This is an automatically generated file.
//
// Function ID: (148)
//---------------------------------------------------------------------
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.EdmTest
{
/// <summary>
/// Response class
///
///    Remark: Returns the temperature data of all I2C-temperature sensors
/// </summary>
    [Response]
    public class RfeTemperatureRead_Response : DeviceResponse <RfeTemperatureRead_Response>
    {
        public const byte Id = 148;

        private Brimeto.Sally.Mx35Test.I2cTemperatureData temperatureData;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <remarks>
        /// Initialises the response with default values
        /// </remarks>
        public RfeTemperatureRead_Response()
        {
            temperatureData = new Brimeto.Sally.Mx35Test.I2cTemperatureData();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <remarks>
        /// Initialises a response class with given parameters.
        /// <p>
        /// <b><paramref name="value"/> temperatureData : </b> 
        /// Temperature data
        /// 
        /// </p>
        /// </remarks>
        public RfeTemperatureRead_Response(Brimeto.Sally.Mx35Test.I2cTemperatureData temperatureData)
        {
            this.temperatureData = temperatureData;
        }

        /// <summary>
        /// Property
        /// </summary>
        /// <remarks>
        /// Get/set the response's property: temperatureData.
        /// If get operation is used and data type is not one of the scalar types, no copy is
        /// created but the reference is returned. Make sure not to use "friend" classes
        /// to circumvent the basic idea which is to again strip the architecture of any dependencies.
        /// Think of this data as data that arrived by a network via System.Bits only.
        /// <p>
        /// <b><paramref name="value"/> temperatureData : </b> 
        /// Temperature data
        /// 
        /// </p>
        /// </remarks>
        public Brimeto.Sally.Mx35Test.I2cTemperatureData TemperatureData
        {
            get {return temperatureData;}
            set {
        		temperatureData = value;
            }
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
                return 148;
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
                return "RfeTemperatureRead";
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
           get {return 1;}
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
                temperatureData.ToBinaryStream(writer);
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

                Globals.UnPack(reader, out temperatureData);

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
