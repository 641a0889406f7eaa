//---------------------------------------------------------------------
// FpgaDebugButtonAction.cs
//
// Function for serializing commands between client and server
//
// DO NOT EDIT: This is an automatically generated file.
//
// Function ID: (155)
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
///    Remark: Make an action with the FPGA debug buttons
/// </summary>
    [Request]
    public class FpgaDebugButtonAction_Request : DeviceRequest <FpgaDebugButtonAction_Request>
    {
        public const byte Id = 155;

        private FpgaDebugButton button;
        private DebugButtonAction action;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <remarks>
        /// Initialises the request with default values
        /// </remarks>
        public FpgaDebugButtonAction_Request()
        {
            button = 0;
            action = 0;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <remarks>
        /// Initialises a request class with given parameters.
        /// <p>
        /// <b><paramref name="value"/> button : </b> 
        /// 
        /// </p>
        /// <p>
        /// <b><paramref name="value"/> action : </b> 
        /// 
        /// </p>
        /// </remarks>
        public FpgaDebugButtonAction_Request(FpgaDebugButton button, DebugButtonAction action)
        {
            this.button = button;
            this.action = action;
        }

        /// <summary>
        /// Property
        /// </summary>
        /// <remarks>
        /// Get/set the request's property: button.
        /// If get operation is used and data type is not one of the scalar types, no copy is
        /// created but the reference is returned. Make sure not to use "friend" classes
        /// to circumvent the core idea, which is to strip the architecture of any dependencies.
        /// Think of this data as data that arrived by a network via System.Bits only.
        /// <p>
        /// <b><paramref name="value"/> button : </b> 
        /// 
        /// </p>
        /// </remarks>
        public FpgaDebugButton Button
        {
            get {return button;}
            set {
        		button = value;
            }
        }

        /// <summary>
        /// Property
        /// </summary>
        /// <remarks>
        /// Get/set the request's property: action.
        /// If get operation is used and data type is not one of the scalar types, no copy is
        /// created but the reference is returned. Make sure not to use "friend" classes
        /// to circumvent the core idea, which is to strip the architecture of any dependencies.
        /// Think of this data as data that arrived by a network via System.Bits only.
        /// <p>
        /// <b><paramref name="value"/> action : </b> 
        /// 
        /// </p>
        /// </remarks>
        public DebugButtonAction Action
        {
            get {return action;}
            set {
        		action = value;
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
                return 155;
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
                return "FpgaDebugButtonAction";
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
                CalrivoSerializeRoot.WriteEnum<FpgaDebugButton>(button, writer);
                CalrivoSerializeRoot.WriteEnum<DebugButtonAction>(action, writer);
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

                button = (FpgaDebugButton)CalrivoSerializeRoot.ReadEnum<FpgaDebugButton>(reader);
                action = (DebugButtonAction)CalrivoSerializeRoot.ReadEnum<DebugButtonAction>(reader);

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
///    Remark: Make an action with the FPGA debug buttons
/// </summary>
    [Response]
    public class FpgaDebugButtonAction_Response : DeviceResponse <FpgaDebugButtonAction_Response>
    {
        public const byte Id = 155;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <remarks>
        /// Initialises the response with default values
        /// </remarks>
        public FpgaDebugButtonAction_Response()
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
                return 155;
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
                return "FpgaDebugButtonAction";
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
