//---------------------------------------------------------------------
// SetDeflectionCompTable.cs
//
// Function for serializing commands between client and server
//
// DO NOT EDIT: This is an automatically generated file.
//
// Function ID: (156)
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
///    Remark: Set compensation table for laser deflecion / ADR-data (none for measTypes 2,3,45,4;
///M: ADR-data = 12.11; T: ADR-data = 13.15; DPC: ADR-data = 14.15)
/// </summary>
    [Request]
    public class SetDeflectionCompTable_Request : DeviceRequest <SetDeflectionCompTable_Request>
    {
        public const byte Id = 156;

        private TArray<AdrData> values;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <remarks>
        /// Initialises the request with default values
        /// </remarks>
        public SetDeflectionCompTable_Request()
        {
            values = new TArray<AdrData>();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <remarks>
        /// Initialises a request class with given parameters.
        /// <p>
        /// <b><paramref name="value"/> values : </b> 
        /// 
        /// </p>
        /// </remarks>
        public SetDeflectionCompTable_Request(TArray<AdrData> values)
        {
            this.values = values;
        }

        /// <summary>
        /// Property
        /// </summary>
        /// <remarks>
        /// Get/set the request's property: values.
        /// If get operation is used and data type is not one of the scalar types, no copy is
        /// created but the reference is returned. Make sure not to use "friend" classes
        /// to circumvent the core idea, which is to strip the architecture of any dependencies.
        /// Think of this data as data that arrived by a network via System.Bits only.
        /// <p>
        /// <b><paramref name="value"/> values : </b> 
        /// 
        /// </p>
        /// </remarks>
        public AdrData[] Values
        {
            get {return (AdrData[]) values;}
            set {
        		values = (TArray<AdrData>) value;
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
                return 156;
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
                return "SetDeflectionCompTable";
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
           get {return 0;}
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
                values.ToBinaryStream(writer);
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

                Globals.UnPack(reader, out values);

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
