//---------------------------------------------------------------------
// ReadFpgaDebugButtons.cs
//
// Function for serializing commands between client and server
//
// DO NOT EDIT: This is an automatically generated file.
//
// Function ID: (154)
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
///    Remark: Read the state of the FPGA debug buttons. Only possible in the safe EDM build.
/// </summary>
    [Request]
    public class ReadFpgaDebugButtons_Request : DeviceRequest <ReadFpgaDebugButtons_Request>
    {
        public const byte Id = 154;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <remarks>
        /// Initialises the request with default values
        /// </remarks>
        public ReadFpgaDebugButtons_Request()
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
                return 154;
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
                return "ReadFpgaDebugButtons";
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
///    Remark: Read the state of the FPGA debug buttons. Only possible in the safe EDM build.
/// </summary>
    [Response]
    public class ReadFpgaDebugButtons_Response : DeviceResponse <ReadFpgaDebugButtons_Response>
    {
        public const byte Id = 154;

        private DebugButtonAction button0Level;
        private DebugButtonAction button1Level;
        private DebugButtonAction button2Level;
        private DebugButtonAction button3Level;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <remarks>
        /// Initialises the response with default values
        /// </remarks>
        public ReadFpgaDebugButtons_Response()
        {
            button0Level = 0;
            button1Level = 0;
            button2Level = 0;
            button3Level = 0;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <remarks>
        /// Initialises a response class with given parameters.
        /// <p>
        /// <b><paramref name="value"/> button0Level : </b> 
        /// 
        /// </p>
        /// <p>
        /// <b><paramref name="value"/> button1Level : </b> 
        /// 
        /// </p>
        /// <p>
        /// <b><paramref name="value"/> button2Level : </b> 
        /// 
        /// </p>
        /// <p>
        /// <b><paramref name="value"/> button3Level : </b> 
        /// 
        /// </p>
        /// </remarks>
        public ReadFpgaDebugButtons_Response(DebugButtonAction button0Level, DebugButtonAction button1Level, DebugButtonAction button2Level, DebugButtonAction button3Level)
        {
            this.button0Level = button0Level;
            this.button1Level = button1Level;
            this.button2Level = button2Level;
            this.button3Level = button3Level;
        }

        /// <summary>
        /// Property
        /// </summary>
        /// <remarks>
        /// Get/set the response's property: button0Level.
        /// If get operation is used and data type is not one of the scalar types, no copy is
        /// created but the reference is returned. Make sure not to use "friend" classes
        /// to circumvent the core idea, which is to strip the architecture of any dependencies.
        /// Think of this data as data that arrived by a network via System.Bits only.
        /// <p>
        /// <b><paramref name="value"/> button0Level : </b> 
        /// 
        /// </p>
        /// </remarks>
        public DebugButtonAction Button0Level
        {
            get {return button0Level;}
            set {
        		button0Level = value;
            }
        }

        /// <summary>
        /// Property
        /// </summary>
        /// <remarks>
        /// Get/set the response's property: button1Level.
        /// If get operation is used and data type is not one of the scalar types, no copy is
        /// created but the reference is returned. Make sure not to use "friend" classes
        /// to circumvent the core idea, which is to strip the architecture of any dependencies.
        /// Think of this data as data that arrived by a network via System.Bits only.
        /// <p>
        /// <b><paramref name="value"/> button1Level : </b> 
        /// 
        /// </p>
        /// </remarks>
        public DebugButtonAction Button1Level
        {
            get {return button1Level;}
            set {
        		button1Level = value;
            }
        }

        /// <summary>
        /// Property
        /// </summary>
        /// <remarks>
        /// Get/set the response's property: button2Level.
        /// If get operation is used and data type is not one of the scalar types, no copy is
        /// created but the reference is returned. Make sure not to use "friend" classes
        /// to circumvent the core idea, which is to strip the architecture of any dependencies.
        /// Think of this data as data that arrived by a network via System.Bits only.
        /// <p>
        /// <b><paramref name="value"/> button2Level : </b> 
        /// 
        /// </p>
        /// </remarks>
        public DebugButtonAction Button2Level
        {
            get {return button2Level;}
            set {
        		button2Level = value;
            }
        }

        /// <summary>
        /// Property
        /// </summary>
        /// <remarks>
        /// Get/set the response's property: button3Level.
        /// If get operation is used and data type is not one of the scalar types, no copy is
        /// created but the reference is returned. Make sure not to use "friend" classes
        /// to circumvent the core idea, which is to strip the architecture of any dependencies.
        /// Think of this data as data that arrived by a network via System.Bits only.
        /// <p>
        /// <b><paramref name="value"/> button3Level : </b> 
        /// 
        /// </p>
        /// </remarks>
        public DebugButtonAction Button3Level
        {
            get {return button3Level;}
            set {
        		button3Level = value;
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
                return 154;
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
                return "ReadFpgaDebugButtons";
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
                CalrivoSerializeRoot.WriteEnum<DebugButtonAction>(button0Level, writer);
                CalrivoSerializeRoot.WriteEnum<DebugButtonAction>(button1Level, writer);
                CalrivoSerializeRoot.WriteEnum<DebugButtonAction>(button2Level, writer);
                CalrivoSerializeRoot.WriteEnum<DebugButtonAction>(button3Level, writer);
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

                button0Level = (DebugButtonAction)CalrivoSerializeRoot.ReadEnum<DebugButtonAction>(reader);
                button1Level = (DebugButtonAction)CalrivoSerializeRoot.ReadEnum<DebugButtonAction>(reader);
                button2Level = (DebugButtonAction)CalrivoSerializeRoot.ReadEnum<DebugButtonAction>(reader);
                button3Level = (DebugButtonAction)CalrivoSerializeRoot.ReadEnum<DebugButtonAction>(reader);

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
