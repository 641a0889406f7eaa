//---------------------------------------------------------------------
// RfePotRead.cs
//
// Function for serializing commands between client and server
//
// DO NOT EDIT: This is an automatically generated file.
//
// Function ID: (149)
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
///    Remark: Read potentiometer settings
/// </summary>
    [Request]
    public class RfePotRead_Request : DeviceRequest <RfePotRead_Request>
    {
        public const byte Id = 149;

        private RfePotentiometerId pot;
        private RfeInternalPotentiometerId internalPotIndex;
        private TBool eeProm;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <remarks>
        /// Initialises the request with default values
        /// </remarks>
        public RfePotRead_Request()
        {
            pot = RfePotentiometerId.TempComp;
            internalPotIndex = RfeInternalPotentiometerId.P0;
            eeProm = new TBool(false);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <remarks>
        /// Initialises a request class with given parameters.
        /// <p>
        /// <b><paramref name="value"/> pot : </b> 
        /// board potentiometers
        /// 
        /// </p>
        /// <p>
        /// <b><paramref name="value"/> internalPotIndex : </b> 
        /// internal potentiometer id 
        /// 
        /// </p>
        /// <p>
        /// <b><paramref name="value"/> eeProm : </b> 
        /// true: EEProm access false: Current value 
        /// 
        /// </p>
        /// </remarks>
        public RfePotRead_Request(RfePotentiometerId pot, RfeInternalPotentiometerId internalPotIndex, TBool eeProm)
        {
            this.pot = pot;
            this.internalPotIndex = internalPotIndex;
            this.eeProm = eeProm;
        }

        /// <summary>
        /// Property
        /// </summary>
        /// <remarks>
        /// Get/set the request's property: pot.
        /// If get operation is used and data type is not one of the scalar types, no copy is
        /// created but the reference is returned. Make sure not to use "friend" classes
        /// to circumvent the basic idea which is to again strip the architecture of any dependencies.
        /// Think of this data as data that arrived by a network via System.Bits only.
        /// <p>
        /// <b><paramref name="value"/> pot : </b> 
        /// board potentiometers
        /// 
        /// </p>
        /// </remarks>
        public RfePotentiometerId Pot
        {
            get {return pot;}
            set {
        		pot = value;
            }
        }

        /// <summary>
        /// Property
        /// </summary>
        /// <remarks>
        /// Get/set the request's property: internalPotIndex.
        /// If get operation is used and data type is not one of the scalar types, no copy is
        /// created but the reference is returned. Make sure not to use "friend" classes
        /// to circumvent the basic idea which is to again strip the architecture of any dependencies.
        /// Think of this data as data that arrived by a network via System.Bits only.
        /// <p>
        /// <b><paramref name="value"/> internalPotIndex : </b> 
        /// internal potentiometer id 
        /// 
        /// </p>
        /// </remarks>
        public RfeInternalPotentiometerId InternalPotIndex
        {
            get {return internalPotIndex;}
            set {
        		internalPotIndex = value;
            }
        }

        /// <summary>
        /// Property
        /// </summary>
        /// <remarks>
        /// Get/set the request's property: eeProm.
        /// If get operation is used and data type is not one of the scalar types, no copy is
        /// created but the reference is returned. Make sure not to use "friend" classes
        /// to circumvent the basic idea which is to again strip the architecture of any dependencies.
        /// Think of this data as data that arrived by a network via System.Bits only.
        /// <p>
        /// <b><paramref name="value"/> eeProm : </b> 
        /// true: EEProm access false: Current value 
        /// 
        /// </p>
        /// </remarks>
        public TBool EeProm
        {
            get {return eeProm;}
            set {
        		eeProm = value;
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
                return 149;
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
                return "RfePotRead";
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
        /// Serializes (packs) request into given BinaryWriter.
        /// </remarks>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                CalrivoSerializeRoot.WriteEnum<RfePotentiometerId>(pot, writer);
                CalrivoSerializeRoot.WriteEnum<RfeInternalPotentiometerId>(internalPotIndex, writer);
                eeProm.ToBinaryStream(writer);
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

                pot = (RfePotentiometerId)CalrivoSerializeRoot.ReadEnum<RfePotentiometerId>(reader);
                internalPotIndex = (RfeInternalPotentiometerId)CalrivoSerializeRoot.ReadEnum<RfeInternalPotentiometerId>(reader);
                Globals.UnPack(reader,out eeProm);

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
///    Remark: Read potentiometer settings
/// </summary>
    [Response]
    public class RfePotRead_Response : DeviceResponse <RfePotRead_Response>
    {
        public const byte Id = 149;

        private TU16 value;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <remarks>
        /// Initialises the response with default values
        /// </remarks>
        public RfePotRead_Response()
        {
            value = new TU16();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <remarks>
        /// Initialises a response class with given parameters.
        /// <p>
        /// <b><paramref name="value"/> value : </b> 
        /// position
        /// 
        /// </p>
        /// </remarks>
        public RfePotRead_Response(TU16 value)
        {
            this.value = value;
        }

        /// <summary>
        /// Property
        /// </summary>
        /// <remarks>
        /// Get/set the response's property: value.
        /// If get operation is used and data type is not one of the scalar types, no copy is
        /// created but the reference is returned. Make sure not to use "friend" classes
        /// to circumvent the basic idea which is to again strip the architecture of any dependencies.
        /// Think of this data as data that arrived by a network via System.Bits only.
        /// <p>
        /// <b><paramref name="value"/> value : </b> 
        /// position
        /// 
        /// </p>
        /// </remarks>
        public TU16 Value
        {
            get {return value;}
            set {
        		this.value = value;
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
                return 149;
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
                return "RfePotRead";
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
                value.ToBinaryStream(writer);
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

                Globals.UnPack(reader, out value);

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
