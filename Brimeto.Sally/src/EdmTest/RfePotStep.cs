//---------------------------------------------------------------------
// RfePotStep.cs
//
// Function for serializing commands between client and server
//
// DO NOT EDIT: This is an automatically generated file.
//
// Function ID: (151)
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
///    Remark: Step up/down potentiometers
/// </summary>
    [Request]
    public class RfePotStep_Request : DeviceRequest <RfePotStep_Request>
    {
        public const byte Id = 151;

        private RfePotentiometerId pot;
        private RfeInternalPotentiometerId internalPotIndex;
        private PotentiometerDirection direction;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <remarks>
        /// Initialises the request with default values
        /// </remarks>
        public RfePotStep_Request()
        {
            pot = RfePotentiometerId.TempComp;
            internalPotIndex = RfeInternalPotentiometerId.P0;
            direction = PotentiometerDirection.Increase;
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
        /// <b><paramref name="value"/> direction : </b> 
        /// 1: increase 0: decrease
        /// 
        /// </p>
        /// </remarks>
        public RfePotStep_Request(RfePotentiometerId pot, RfeInternalPotentiometerId internalPotIndex, PotentiometerDirection direction)
        {
            this.pot = pot;
            this.internalPotIndex = internalPotIndex;
            this.direction = direction;
        }

        /// <summary>
        /// Property
        /// </summary>
        /// <remarks>
        /// Get/set the request's property: pot.
        /// If get operation is used and data type is not one of the scalar types, no copy is
        /// created but the reference is returned. Make sure not to use "friend" classes
        /// to circumvent the core idea, which is to strip the architecture of any dependencies.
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
        /// to circumvent the core idea, which is to strip the architecture of any dependencies.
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
        /// Get/set the request's property: direction.
        /// If get operation is used and data type is not one of the scalar types, no copy is
        /// created but the reference is returned. Make sure not to use "friend" classes
        /// to circumvent the core idea, which is to strip the architecture of any dependencies.
        /// Think of this data as data that arrived by a network via System.Bits only.
        /// <p>
        /// <b><paramref name="value"/> direction : </b> 
        /// 1: increase 0: decrease
        /// 
        /// </p>
        /// </remarks>
        public PotentiometerDirection Direction
        {
            get {return direction;}
            set {
        		direction = value;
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
                return 151;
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
                return "RfePotStep";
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
                CalrivoSerializeRoot.WriteEnum<PotentiometerDirection>(direction, writer);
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
                direction = (PotentiometerDirection)CalrivoSerializeRoot.ReadEnum<PotentiometerDirection>(reader);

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
///    Remark: Step up/down potentiometers
/// </summary>
    [Response]
    public class RfePotStep_Response : DeviceResponse <RfePotStep_Response>
    {
        public const byte Id = 151;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <remarks>
        /// Initialises the response with default values
        /// </remarks>
        public RfePotStep_Response()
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
                return 151;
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
                return "RfePotStep";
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
