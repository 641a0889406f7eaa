/*
 * Defines request and response message pairs for ten device functions, numbered 57 to 66, all on
 * interface 21. A request and its response share one function id, name, interface id and default
 * time-out, so the two classes of a pair must be edited together. ToBinaryStream writes a
 * message's payload fields one after another. ParseBinaryStream reads them back in the same order,
 * then sets Parsed to Complete; on any exception it sets Parsed to Failed and rethrows. Where a
 * message carries nothing, both methods touch no bytes, and parsing still reports Complete.
 */
namespace Brimeto.Sally.EdmTest 
{
    using System;
    using Brimeto.Types; 
    using Brimeto.Types.Devices;      

    #region EdmTestService / AnalysisBtnPressed
    /// <summary>
    /// Request for function 58, carrying one button index as its whole payload. The matching
    /// response below carries nothing back, so the reply only confirms that the function was
    /// answered.
    /// </summary>
    [Brimeto.Types.Request()]
    public class AnalysisBtnPressed_Request : DeviceRequest<AnalysisBtnPressed_Request>
    {
        #region [Members] ------------------------------------------------------------
        /// <summary>
        /// Holds the same 58 that Func_Id returns, and the response declares the same number.
        /// Change all of them together, or the constant and the function id will disagree.
        /// </summary>
        public const byte Id = 58;
        /// <summary>
        /// The only payload field, so the serialized body of this request is just this value in the
        /// encoding TU32 writes for itself.
        /// </summary>
        private Brimeto.Types.TU32 btnIndex;
        #endregion -------------------------------------------------------------------

        #region [Constructor] --------------------------------------------------------
        /// <summary>
        /// Starts the index as a fresh TU32, so ToBinaryStream has a value to write even if the
        /// caller never sets BtnIndex.
        /// </summary>
        public AnalysisBtnPressed_Request()
        {
            // Parameter initialisation
            this.btnIndex = new Brimeto.Types.TU32();
        }

        /// <summary>
        /// Stores the index exactly as given, with no range or validity check; whatever is passed
        /// here is what ToBinaryStream sends.
        /// </summary>
        public AnalysisBtnPressed_Request(Brimeto.Types.TU32 btnIndex)
        {
            // Store parameters
            this.btnIndex = btnIndex;
        }
        #endregion -------------------------------------------------------------------
        
        #region [Properties] ---------------------------------------------------------
        /// <summary>
        /// Plain read and write access to the index field; a value set here replaces the one
        /// written on the next ToBinaryStream call and is itself replaced by the next successful
        /// parse.
        /// </summary>
        public Brimeto.Types.TU32 BtnIndex
        { 
            get 
            { 
                return this.btnIndex; 
            }
            set 
            { 
                this.btnIndex = value; 
            }
        }
        #endregion -------------------------------------------------------------------


        #region [Interface to parent DeviceRequest] ----------------------------------
        /// <summary>
        /// Returns false, and the attribute names false as the default, so tools from
        /// System.ComponentModel that compare against DefaultValue see this property as unchanged.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal { get { return false; } }

        /// <summary>
        /// Function id, name and interface id here match the response class exactly (58,
        /// "AnalysisBtnPressed", 21); a mismatch between the two would make the pair disagree about
        /// which function they belong to.
        /// </summary>
        public override byte Func_Id { get { return 58; } }
        public override string Func_Name { get { return "AnalysisBtnPressed"; } }
        public override byte Func_InterfaceId { get { return 21; } }
        /// <summary>
        /// Returns 0, the same value as the response; several other commands in this file return
        /// 1000, and the pump power write returns 2.
        /// </summary>
        public override Brimeto.Types.TU16 DefaultTimeOut { get { return 0; } }


        /// <summary>
        /// Writes only the button index; no id, name or length is written by this method, only the
        /// payload itself.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer) 
        {
            // The catch rethrows with a bare throw, which keeps the original stack trace, and
            // writing changes no state on this object.
            try 
            {
                // Write parameters to stream
                this.btnIndex.ToBinaryStream(writer);
            }
            catch (System.Exception) 
            {
                throw;
            }
        }

        /// <summary>
        /// Reads back exactly what ToBinaryStream wrote, one TU32 through Globals.UnPack straight
        /// into the field, so the write and read must keep the same type and order.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try 
            {
                // Read parameters from stream
                Globals.UnPack(reader, out this.btnIndex);
                // Set only after the read returned, so Complete means btnIndex now holds a value
                // taken from the stream.
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception) 
            {
                // Marks the failure on the object first and then rethrows, so the caller both sees
                // the exception and can later check Parsed.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion --------------------------------------------------------------------
    }


    /// <summary>
    /// Reply to function 58 with an empty payload; it exists so the request has a matching response
    /// with the same id, name, interface and time-out.
    /// </summary>
    [Brimeto.Types.Response()]
    public class AnalysisBtnPressed_Response : DeviceResponse<AnalysisBtnPressed_Response>
    {
        #region [Members] --------------------------------------------------------
        /// <summary>
        /// Same 58 as the request's Id and as this class's Func_Id.
        /// </summary>
        public const byte Id = 58;
        #endregion ---------------------------------------------------------------

        #region [Constructor] ----------------------------------------------------
        public AnalysisBtnPressed_Response() 
        {
        }
        #endregion ---------------------------------------------------------------


        #region [Interface to parent DeviceResponse] -----------------------------		
        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal { get { return false; } }

        public override byte Func_Id { get { return 58; } }
        public override string Func_Name { get { return "AnalysisBtnPressed"; } }
        public override byte Func_InterfaceId { get { return 21; } }
        public override Brimeto.Types.TU16 DefaultTimeOut { get { return 0; } }


        /// <summary>
        /// Writes no bytes, since this response has no fields.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer) 
        {
            try 
            {
                // Write parameters to stream
            }
            catch (System.Exception) 
            {
                throw;
            }
        }

        /// <summary>
        /// Reads nothing from the stream and marks Complete; any bytes the stream still holds are
        /// left unread for the caller.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try 
            {
                // Read parameters from stream
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception) 
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion -----------------------------------------------------------------
    }
    #endregion
    #region EdmTestService / AnalysisProgramChanged
    /// <summary>
    /// Request for function 59, carrying the new analysis program as an AnalysisProgram enum value;
    /// the response is empty.
    /// </summary>
    [Brimeto.Types.Request()]
    public class AnalysisProgramChanged_Request : DeviceRequest<AnalysisProgramChanged_Request>
    {
        #region [Members] ------------------------------------------------------------
        public const byte Id = 59;
        /// <summary>
        /// Sole payload field; it is sent through the enum helpers of CalrivoSerializeRoot rather
        /// than a Brimeto value type.
        /// </summary>
        private AnalysisProgram program;
        #endregion -------------------------------------------------------------------

        #region [Constructor] --------------------------------------------------------
        /// <summary>
        /// Defaults to RefPulse, so a request built without arguments sends RefPulse unless Program
        /// is set afterwards.
        /// </summary>
        public AnalysisProgramChanged_Request()
        {
            // Parameter initialisation
            this.program = AnalysisProgram.RefPulse;
        }

        /// <summary>
        /// Stores the given program with no check that it is a defined member of the enum.
        /// </summary>
        public AnalysisProgramChanged_Request(AnalysisProgram program)
        {
            // Store parameters
            this.program = program;
        }
        #endregion -------------------------------------------------------------------
        
        #region [Properties] ---------------------------------------------------------
        /// <summary>
        /// Direct access to the program field; the value read here after a parse is the one
        /// ReadEnum returned.
        /// </summary>
        public AnalysisProgram Program
        { 
            get 
            { 
                return this.program; 
            }
            set 
            { 
                this.program = value; 
            }
        }
        #endregion -------------------------------------------------------------------


        #region [Interface to parent DeviceRequest] ----------------------------------
        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal { get { return false; } }

        /// <summary>
        /// Function 59 with interface 21; the response class returns the same id, name and
        /// interface id.
        /// </summary>
        public override byte Func_Id { get { return 59; } }
        public override string Func_Name { get { return "AnalysisProgramChanged"; } }
        public override byte Func_InterfaceId { get { return 21; } }
        public override Brimeto.Types.TU16 DefaultTimeOut { get { return 0; } }


        /// <summary>
        /// Writes the program through CalrivoSerializeRoot.WriteEnum with AnalysisProgram as the
        /// type argument; how many bytes that takes is decided by the helper, not by this class.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer) 
        {
            try 
            {
                // Write parameters to stream
                CalrivoSerializeRoot.WriteEnum<AnalysisProgram>(this.program, writer);
            }
            catch (System.Exception) 
            {
                throw;
            }
        }

        /// <summary>
        /// Reads the program with ReadEnum of the same enum type used for writing and casts the
        /// result back to AnalysisProgram, so writing and reading use one encoding.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try 
            {
                // Read parameters from stream
                this.program = (AnalysisProgram)CalrivoSerializeRoot.ReadEnum<AnalysisProgram>(reader);
                // Reached only if ReadEnum returned without throwing.
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception) 
            {
                // Any exception from ReadEnum ends up here; the object is marked Failed and the
                // exception goes on to the caller.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion --------------------------------------------------------------------
    }


    /// <summary>
    /// Empty reply to function 59, matching the request in id, name, interface and time-out.
    /// </summary>
    [Brimeto.Types.Response()]
    public class AnalysisProgramChanged_Response : DeviceResponse<AnalysisProgramChanged_Response>
    {
        #region [Members] --------------------------------------------------------
        public const byte Id = 59;
        #endregion ---------------------------------------------------------------

        #region [Constructor] ----------------------------------------------------
        public AnalysisProgramChanged_Response() 
        {
        }
        #endregion ---------------------------------------------------------------


        #region [Interface to parent DeviceResponse] -----------------------------		
        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal { get { return false; } }

        public override byte Func_Id { get { return 59; } }
        public override string Func_Name { get { return "AnalysisProgramChanged"; } }
        public override byte Func_InterfaceId { get { return 21; } }
        public override Brimeto.Types.TU16 DefaultTimeOut { get { return 0; } }


        /// <summary>
        /// No fields, so nothing is written.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer) 
        {
            try 
            {
                // Write parameters to stream
            }
            catch (System.Exception) 
            {
                throw;
            }
        }

        /// <summary>
        /// Consumes no bytes and reports Complete at once.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try 
            {
                // Read parameters from stream
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception) 
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion -----------------------------------------------------------------
    }
    #endregion
    #region EdmTestService / GetGwManualMode
    /// <summary>
    /// Request for function 57 with no payload; the manual mode value comes back in
    /// GetGwManualMode_Response.
    /// </summary>
    [Brimeto.Types.Request()]
    public class GetGwManualMode_Request : DeviceRequest<GetGwManualMode_Request>
    {
        #region [Members] ------------------------------------------------------------
        /// <summary>
        /// Id 57 sits before 58 and 59 in numbering, though this pair appears after them in the
        /// file.
        /// </summary>
        public const byte Id = 57;
        #endregion -------------------------------------------------------------------

        #region [Constructor] --------------------------------------------------------
        public GetGwManualMode_Request()
        {
            // Parameter initialisation
        }
        #endregion -------------------------------------------------------------------
        

        #region [Interface to parent DeviceRequest] ----------------------------------
        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal { get { return false; } }

        public override byte Func_Id { get { return 57; } }
        public override string Func_Name { get { return "GetGwManualMode"; } }
        public override byte Func_InterfaceId { get { return 21; } }
        /// <summary>
        /// Returns 0, the same as its response.
        /// </summary>
        public override Brimeto.Types.TU16 DefaultTimeOut { get { return 0; } }


        /// <summary>
        /// Writes nothing, because this request carries no parameters.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer) 
        {
            try 
            {
                // Write parameters to stream
            }
            catch (System.Exception) 
            {
                throw;
            }
        }

        /// <summary>
        /// Reads no bytes and marks Complete, since there is nothing to parse.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try 
            {
                // Read parameters from stream
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception) 
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion --------------------------------------------------------------------
    }


    /// <summary>
    /// Reply to function 57, carrying the manual mode as a TBool.
    /// </summary>
    [Brimeto.Types.Response()]
    public class GetGwManualMode_Response : DeviceResponse<GetGwManualMode_Response>
    {
        #region [Members] --------------------------------------------------------
        public const byte Id = 57;
        /// <summary>
        /// The only field of this response and the whole of its payload.
        /// </summary>
        private Brimeto.Types.TBool manualMode;
        #endregion ---------------------------------------------------------------

        #region [Constructor] ----------------------------------------------------
        /// <summary>
        /// Starts with a fresh TBool so ToBinaryStream has a value to write before any parse or
        /// assignment.
        /// </summary>
        public GetGwManualMode_Response() 
        {
            this.manualMode = new Brimeto.Types.TBool();
        }

        /// <summary>
        /// Stores the given flag as is.
        /// </summary>
        public GetGwManualMode_Response(Brimeto.Types.TBool manualMode) 
        {
            this.manualMode = manualMode;
        }
        #endregion ---------------------------------------------------------------
        
        #region [Properties] -----------------------------------------------------
        /// <summary>
        /// After a successful parse this holds the flag read from the stream.
        /// </summary>
        public Brimeto.Types.TBool ManualMode
        { 
            get 
            { 
                return this.manualMode; 
            }
            set 
            { 
                this.manualMode = value; 
            }
        }
        #endregion ---------------------------------------------------------------


        #region [Interface to parent DeviceResponse] -----------------------------		
        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal { get { return false; } }

        /// <summary>
        /// Matches the request: 57, "GetGwManualMode", interface 21.
        /// </summary>
        public override byte Func_Id { get { return 57; } }
        public override string Func_Name { get { return "GetGwManualMode"; } }
        public override byte Func_InterfaceId { get { return 21; } }
        public override Brimeto.Types.TU16 DefaultTimeOut { get { return 0; } }


        /// <summary>
        /// Writes the flag in the encoding TBool uses for itself; ParseBinaryStream below must read
        /// the same type.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer) 
        {
            try 
            {
                // Write parameters to stream
                this.manualMode.ToBinaryStream(writer);
            }
            catch (System.Exception) 
            {
                throw;
            }
        }

        /// <summary>
        /// Unpacks one TBool into the field, the counterpart of the single write in ToBinaryStream.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try 
            {
                // Read parameters from stream
                Globals.UnPack(reader, out this.manualMode);
                // Set only once the flag has been read.
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception) 
            {
                // Marks the failure before rethrowing, so Parsed never stays Complete after a
                // failed read.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion -----------------------------------------------------------------
    }
    #endregion
    #region EdmTestService / SetDafneAverageLevel
    /// <summary>
    /// Request for function 60, carrying an averaging setting as a DafneAverageMode value; the
    /// reply is empty. Function 61 reads the setting back in the same enum type.
    /// </summary>
    [Brimeto.Types.Request()]
    public class SetDafneAverageLevel_Request : DeviceRequest<SetDafneAverageLevel_Request>
    {
        #region [Members] ------------------------------------------------------------
        /// <summary>
        /// Id 60, shared with the response and with this class's Func_Id.
        /// </summary>
        public const byte Id = 60;
        /// <summary>
        /// Sole payload field, written and read through the enum helpers.
        /// </summary>
        private DafneAverageMode level;
        #endregion -------------------------------------------------------------------

        #region [Constructor] --------------------------------------------------------
        /// <summary>
        /// Defaults to Average_1Pulse, the same default GetDafneAverageLevel_Response uses.
        /// </summary>
        public SetDafneAverageLevel_Request()
        {
            // Parameter initialisation
            this.level = DafneAverageMode.Average_1Pulse;
        }

        /// <summary>
        /// Stores the level with no check that it is a defined member of the enum.
        /// </summary>
        public SetDafneAverageLevel_Request(DafneAverageMode level)
        {
            // Store parameters
            this.level = level;
        }
        #endregion -------------------------------------------------------------------
        
        #region [Properties] ---------------------------------------------------------
        /// <summary>
        /// Plain access to the level field; the value here is sent as is on the next
        /// ToBinaryStream.
        /// </summary>
        public DafneAverageMode Level
        { 
            get 
            { 
                return this.level; 
            }
            set 
            { 
                this.level = value; 
            }
        }
        #endregion -------------------------------------------------------------------


        #region [Interface to parent DeviceRequest] ----------------------------------
        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal { get { return false; } }

        public override byte Func_Id { get { return 60; } }
        public override string Func_Name { get { return "SetDafneAverageLevel"; } }
        public override byte Func_InterfaceId { get { return 21; } }
        /// <summary>
        /// Returns 1000, shared with the response and with functions 61 to 63, whereas functions
        /// 57, 58, 59, 64 and 65 return 0.
        /// </summary>
        public override Brimeto.Types.TU16 DefaultTimeOut { get { return 1000; } }


        /// <summary>
        /// Writes the level through WriteEnum with DafneAverageMode, the same call
        /// GetDafneAverageLevel_Response uses, so a value set with 60 and read with 61 travels in
        /// one encoding.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer) 
        {
            try 
            {
                // Write parameters to stream
                CalrivoSerializeRoot.WriteEnum<DafneAverageMode>(this.level, writer);
            }
            catch (System.Exception) 
            {
                throw;
            }
        }

        /// <summary>
        /// Reads the level with ReadEnum of the same type and casts it back to DafneAverageMode.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try 
            {
                // Read parameters from stream
                this.level = (DafneAverageMode)CalrivoSerializeRoot.ReadEnum<DafneAverageMode>(reader);
                // Reached only when ReadEnum did not throw.
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception) 
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion --------------------------------------------------------------------
    }


    /// <summary>
    /// Empty reply to function 60 with the same id, name, interface and 1000 time-out as the
    /// request.
    /// </summary>
    [Brimeto.Types.Response()]
    public class SetDafneAverageLevel_Response : DeviceResponse<SetDafneAverageLevel_Response>
    {
        #region [Members] --------------------------------------------------------
        public const byte Id = 60;
        #endregion ---------------------------------------------------------------

        #region [Constructor] ----------------------------------------------------
        public SetDafneAverageLevel_Response() 
        {
        }
        #endregion ---------------------------------------------------------------


        #region [Interface to parent DeviceResponse] -----------------------------		
        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal { get { return false; } }

        public override byte Func_Id { get { return 60; } }
        public override string Func_Name { get { return "SetDafneAverageLevel"; } }
        public override byte Func_InterfaceId { get { return 21; } }
        /// <summary>
        /// Must stay equal to the request's 1000 to keep the pair consistent.
        /// </summary>
        public override Brimeto.Types.TU16 DefaultTimeOut { get { return 1000; } }


        /// <summary>
        /// Writes no bytes; this response has no fields.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer) 
        {
            try 
            {
                // Write parameters to stream
            }
            catch (System.Exception) 
            {
                throw;
            }
        }

        /// <summary>
        /// Parses nothing and reports Complete immediately.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try 
            {
                // Read parameters from stream
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception) 
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion -----------------------------------------------------------------
    }
    #endregion
    #region EdmTestService / GetDafneAverageLevel
    /// <summary>
    /// Request for function 61 with no payload; the current level comes back in
    /// GetDafneAverageLevel_Response.
    /// </summary>
    [Brimeto.Types.Request()]
    public class GetDafneAverageLevel_Request : DeviceRequest<GetDafneAverageLevel_Request>
    {
        #region [Members] ------------------------------------------------------------
        public const byte Id = 61;
        #endregion -------------------------------------------------------------------

        #region [Constructor] --------------------------------------------------------
        public GetDafneAverageLevel_Request()
        {
            // Parameter initialisation
        }
        #endregion -------------------------------------------------------------------
        

        #region [Interface to parent DeviceRequest] ----------------------------------
        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal { get { return false; } }

        public override byte Func_Id { get { return 61; } }
        public override string Func_Name { get { return "GetDafneAverageLevel"; } }
        public override byte Func_InterfaceId { get { return 21; } }
        /// <summary>
        /// Returns 1000, equal to the response and to the set command 60.
        /// </summary>
        public override Brimeto.Types.TU16 DefaultTimeOut { get { return 1000; } }


        /// <summary>
        /// Nothing is written, as the request has no parameters.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer) 
        {
            try 
            {
                // Write parameters to stream
            }
            catch (System.Exception) 
            {
                throw;
            }
        }

        /// <summary>
        /// Reads no bytes and reports Complete.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try 
            {
                // Read parameters from stream
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception) 
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion --------------------------------------------------------------------
    }


    /// <summary>
    /// Reply to function 61, carrying the level as the same DafneAverageMode that function 60
    /// sends.
    /// </summary>
    [Brimeto.Types.Response()]
    public class GetDafneAverageLevel_Response : DeviceResponse<GetDafneAverageLevel_Response>
    {
        #region [Members] --------------------------------------------------------
        public const byte Id = 61;
        /// <summary>
        /// The only payload field of this response.
        /// </summary>
        private DafneAverageMode level;
        #endregion ---------------------------------------------------------------

        #region [Constructor] ----------------------------------------------------
        /// <summary>
        /// Defaults to Average_1Pulse until a parse or an assignment replaces it.
        /// </summary>
        public GetDafneAverageLevel_Response() 
        {
            this.level = DafneAverageMode.Average_1Pulse;
        }

        /// <summary>
        /// Stores the level as given.
        /// </summary>
        public GetDafneAverageLevel_Response(DafneAverageMode level) 
        {
            this.level = level;
        }
        #endregion ---------------------------------------------------------------
        
        #region [Properties] -----------------------------------------------------
        public DafneAverageMode Level
        { 
            get 
            { 
                return this.level; 
            }
            set 
            { 
                this.level = value; 
            }
        }
        #endregion ---------------------------------------------------------------


        #region [Interface to parent DeviceResponse] -----------------------------		
        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal { get { return false; } }

        public override byte Func_Id { get { return 61; } }
        public override string Func_Name { get { return "GetDafneAverageLevel"; } }
        public override byte Func_InterfaceId { get { return 21; } }
        public override Brimeto.Types.TU16 DefaultTimeOut { get { return 1000; } }


        /// <summary>
        /// Writes the level with WriteEnum of DafneAverageMode, mirroring the read below.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer) 
        {
            try 
            {
                // Write parameters to stream
                CalrivoSerializeRoot.WriteEnum<DafneAverageMode>(this.level, writer);
            }
            catch (System.Exception) 
            {
                throw;
            }
        }

        /// <summary>
        /// Reads one DafneAverageMode through ReadEnum and casts it into the field; the write above
        /// and this read must keep the same enum type.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try 
            {
                // Read parameters from stream
                this.level = (DafneAverageMode)CalrivoSerializeRoot.ReadEnum<DafneAverageMode>(reader);
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception) 
            {
                // On failure the field may still hold its earlier value, since the assignment is
                // reached only after ReadEnum returns.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion -----------------------------------------------------------------
    }
    #endregion
    #region EdmTestService / SetLuminanceVsPeakAmplitudeSwitch
    /// <summary>
    /// Request for function 62, carrying a TargetAmplitudeMode that selects between luminance and
    /// peak amplitude; the reply is empty. Function 63 reads it back.
    /// </summary>
    [Brimeto.Types.Request()]
    public class SetLuminanceVsPeakAmplitudeSwitch_Request : DeviceRequest<SetLuminanceVsPeakAmplitudeSwitch_Request>
    {
        #region [Members] ------------------------------------------------------------
        /// <summary>
        /// Id 62, shared with the response and this class's Func_Id.
        /// </summary>
        public const byte Id = 62;
        /// <summary>
        /// Sole payload field, handled by the enum helpers.
        /// </summary>
        private TargetAmplitudeMode mode;
        #endregion -------------------------------------------------------------------

        #region [Constructor] --------------------------------------------------------
        /// <summary>
        /// Defaults to Luminance, the same default GetLuminanceVsPeakAmplitudeSwitch_Response uses.
        /// </summary>
        public SetLuminanceVsPeakAmplitudeSwitch_Request()
        {
            // Parameter initialisation
            this.mode = TargetAmplitudeMode.Luminance;
        }

        /// <summary>
        /// Stores the mode as given, with no check against the defined members.
        /// </summary>
        public SetLuminanceVsPeakAmplitudeSwitch_Request(TargetAmplitudeMode mode)
        {
            // Store parameters
            this.mode = mode;
        }
        #endregion -------------------------------------------------------------------
        
        #region [Properties] ---------------------------------------------------------
        public TargetAmplitudeMode Mode
        { 
            get 
            { 
                return this.mode; 
            }
            set 
            { 
                this.mode = value; 
            }
        }
        #endregion -------------------------------------------------------------------


        #region [Interface to parent DeviceRequest] ----------------------------------
        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal { get { return false; } }

        public override byte Func_Id { get { return 62; } }
        public override string Func_Name { get { return "SetLuminanceVsPeakAmplitudeSwitch"; } }
        public override byte Func_InterfaceId { get { return 21; } }
        /// <summary>
        /// Returns 1000, equal to the response.
        /// </summary>
        public override Brimeto.Types.TU16 DefaultTimeOut { get { return 1000; } }


        /// <summary>
        /// Writes the mode with WriteEnum of TargetAmplitudeMode, the same helper and type the get
        /// response uses.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer) 
        {
            try 
            {
                // Write parameters to stream
                CalrivoSerializeRoot.WriteEnum<TargetAmplitudeMode>(this.mode, writer);
            }
            catch (System.Exception) 
            {
                throw;
            }
        }

        /// <summary>
        /// Reads the mode with ReadEnum of the same type and casts it back before marking Complete.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try 
            {
                // Read parameters from stream
                this.mode = (TargetAmplitudeMode)CalrivoSerializeRoot.ReadEnum<TargetAmplitudeMode>(reader);
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception) 
            {
                // Reached when ReadEnum throws; the object is marked Failed and the exception
                // continues to the caller.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion --------------------------------------------------------------------
    }


    /// <summary>
    /// Empty reply to function 62, matching the request's id, name, interface and time-out.
    /// </summary>
    [Brimeto.Types.Response()]
    public class SetLuminanceVsPeakAmplitudeSwitch_Response : DeviceResponse<SetLuminanceVsPeakAmplitudeSwitch_Response>
    {
        #region [Members] --------------------------------------------------------
        public const byte Id = 62;
        #endregion ---------------------------------------------------------------

        #region [Constructor] ----------------------------------------------------
        public SetLuminanceVsPeakAmplitudeSwitch_Response() 
        {
        }
        #endregion ---------------------------------------------------------------


        #region [Interface to parent DeviceResponse] -----------------------------		
        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal { get { return false; } }

        public override byte Func_Id { get { return 62; } }
        public override string Func_Name { get { return "SetLuminanceVsPeakAmplitudeSwitch"; } }
        public override byte Func_InterfaceId { get { return 21; } }
        public override Brimeto.Types.TU16 DefaultTimeOut { get { return 1000; } }


        /// <summary>
        /// No fields, so nothing is written.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer) 
        {
            try 
            {
                // Write parameters to stream
            }
            catch (System.Exception) 
            {
                throw;
            }
        }

        /// <summary>
        /// Reads no bytes and reports Complete.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try 
            {
                // Read parameters from stream
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception) 
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion -----------------------------------------------------------------
    }
    #endregion
    #region EdmTestService / GetLuminanceVsPeakAmplitudeSwitch
    /// <summary>
    /// Request for function 63 with no payload; the mode is returned in
    /// GetLuminanceVsPeakAmplitudeSwitch_Response.
    /// </summary>
    [Brimeto.Types.Request()]
    public class GetLuminanceVsPeakAmplitudeSwitch_Request : DeviceRequest<GetLuminanceVsPeakAmplitudeSwitch_Request>
    {
        #region [Members] ------------------------------------------------------------
        public const byte Id = 63;
        #endregion -------------------------------------------------------------------

        #region [Constructor] --------------------------------------------------------
        public GetLuminanceVsPeakAmplitudeSwitch_Request()
        {
            // Parameter initialisation
        }
        #endregion -------------------------------------------------------------------
        

        #region [Interface to parent DeviceRequest] ----------------------------------
        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal { get { return false; } }

        public override byte Func_Id { get { return 63; } }
        public override string Func_Name { get { return "GetLuminanceVsPeakAmplitudeSwitch"; } }
        public override byte Func_InterfaceId { get { return 21; } }
        /// <summary>
        /// Returns 1000, as the response does.
        /// </summary>
        public override Brimeto.Types.TU16 DefaultTimeOut { get { return 1000; } }


        /// <summary>
        /// Writes nothing.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer) 
        {
            try 
            {
                // Write parameters to stream
            }
            catch (System.Exception) 
            {
                throw;
            }
        }

        /// <summary>
        /// Nothing to read; marks Complete straight away.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try 
            {
                // Read parameters from stream
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception) 
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion --------------------------------------------------------------------
    }


    /// <summary>
    /// Reply to function 63, carrying the current TargetAmplitudeMode.
    /// </summary>
    [Brimeto.Types.Response()]
    public class GetLuminanceVsPeakAmplitudeSwitch_Response : DeviceResponse<GetLuminanceVsPeakAmplitudeSwitch_Response>
    {
        #region [Members] --------------------------------------------------------
        public const byte Id = 63;
        /// <summary>
        /// The only field of this response and the whole payload.
        /// </summary>
        private TargetAmplitudeMode mode;
        #endregion ---------------------------------------------------------------

        #region [Constructor] ----------------------------------------------------
        /// <summary>
        /// Defaults to Luminance, like the set request.
        /// </summary>
        public GetLuminanceVsPeakAmplitudeSwitch_Response() 
        {
            this.mode = TargetAmplitudeMode.Luminance;
        }

        public GetLuminanceVsPeakAmplitudeSwitch_Response(TargetAmplitudeMode mode) 
        {
            this.mode = mode;
        }
        #endregion ---------------------------------------------------------------
        
        #region [Properties] -----------------------------------------------------
        public TargetAmplitudeMode Mode
        { 
            get 
            { 
                return this.mode; 
            }
            set 
            { 
                this.mode = value; 
            }
        }
        #endregion ---------------------------------------------------------------


        #region [Interface to parent DeviceResponse] -----------------------------		
        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal { get { return false; } }

        public override byte Func_Id { get { return 63; } }
        public override string Func_Name { get { return "GetLuminanceVsPeakAmplitudeSwitch"; } }
        public override byte Func_InterfaceId { get { return 21; } }
        public override Brimeto.Types.TU16 DefaultTimeOut { get { return 1000; } }


        /// <summary>
        /// Writes the mode through WriteEnum, matching the read below.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer) 
        {
            try 
            {
                // Write parameters to stream
                CalrivoSerializeRoot.WriteEnum<TargetAmplitudeMode>(this.mode, writer);
            }
            catch (System.Exception) 
            {
                throw;
            }
        }

        /// <summary>
        /// Reads one TargetAmplitudeMode with ReadEnum and casts it into the field.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try 
            {
                // Read parameters from stream
                this.mode = (TargetAmplitudeMode)CalrivoSerializeRoot.ReadEnum<TargetAmplitudeMode>(reader);
                // Set only after the mode was read.
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception) 
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion -----------------------------------------------------------------
    }
    #endregion
    #region EdmTestService / SearchGwIndex
    /// <summary>
    /// Request for function 64 with no payload; the result comes back as an index position in
    /// SearchGwIndex_Response.
    /// </summary>
    [Brimeto.Types.Request()]
    public class SearchGwIndex_Request : DeviceRequest<SearchGwIndex_Request>
    {
        #region [Members] ------------------------------------------------------------
        public const byte Id = 64;
        #endregion -------------------------------------------------------------------

        #region [Constructor] --------------------------------------------------------
        public SearchGwIndex_Request()
        {
            // Parameter initialisation
        }
        #endregion -------------------------------------------------------------------
        

        #region [Interface to parent DeviceRequest] ----------------------------------
        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal { get { return false; } }

        public override byte Func_Id { get { return 64; } }
        public override string Func_Name { get { return "SearchGwIndex"; } }
        public override byte Func_InterfaceId { get { return 21; } }
        /// <summary>
        /// Returns 0, the same as the response.
        /// </summary>
        public override Brimeto.Types.TU16 DefaultTimeOut { get { return 0; } }


        /// <summary>
        /// No parameters, so nothing is written.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer) 
        {
            try 
            {
                // Write parameters to stream
            }
            catch (System.Exception) 
            {
                throw;
            }
        }

        /// <summary>
        /// Reads nothing and reports Complete.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try 
            {
                // Read parameters from stream
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception) 
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion --------------------------------------------------------------------
    }


    /// <summary>
    /// Reply to function 64, carrying one TU16 index position.
    /// </summary>
    [Brimeto.Types.Response()]
    public class SearchGwIndex_Response : DeviceResponse<SearchGwIndex_Response>
    {
        #region [Members] --------------------------------------------------------
        public const byte Id = 64;
        /// <summary>
        /// The only payload field of this response.
        /// </summary>
        private Brimeto.Types.TU16 indexPosition;
        #endregion ---------------------------------------------------------------

        #region [Constructor] ----------------------------------------------------
        /// <summary>
        /// Starts with a fresh TU16 so there is always a value to write.
        /// </summary>
        public SearchGwIndex_Response() 
        {
            this.indexPosition = new Brimeto.Types.TU16();
        }

        /// <summary>
        /// Stores the position as given, unchecked.
        /// </summary>
        public SearchGwIndex_Response(Brimeto.Types.TU16 indexPosition) 
        {
            this.indexPosition = indexPosition;
        }
        #endregion ---------------------------------------------------------------
        
        #region [Properties] -----------------------------------------------------
        /// <summary>
        /// After a successful parse this holds the position read from the stream.
        /// </summary>
        public Brimeto.Types.TU16 IndexPosition
        { 
            get 
            { 
                return this.indexPosition; 
            }
            set 
            { 
                this.indexPosition = value; 
            }
        }
        #endregion ---------------------------------------------------------------


        #region [Interface to parent DeviceResponse] -----------------------------		
        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal { get { return false; } }

        public override byte Func_Id { get { return 64; } }
        public override string Func_Name { get { return "SearchGwIndex"; } }
        public override byte Func_InterfaceId { get { return 21; } }
        public override Brimeto.Types.TU16 DefaultTimeOut { get { return 0; } }


        /// <summary>
        /// Writes the position in TU16's own encoding; the parse below reads the same type.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer) 
        {
            try 
            {
                // Write parameters to stream
                this.indexPosition.ToBinaryStream(writer);
            }
            catch (System.Exception) 
            {
                throw;
            }
        }

        /// <summary>
        /// Unpacks one TU16 into the field, the counterpart of the single write above.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try 
            {
                // Read parameters from stream
                Globals.UnPack(reader, out this.indexPosition);
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception) 
            {
                // Marks Failed before rethrowing, so a failed read never leaves Parsed at
                // Complete.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion -----------------------------------------------------------------
    }
    #endregion
    #region EdmTestService / GwStressTest
    /// <summary>
    /// Request for function 65, carrying a cycle count as a signed TS32; the reply is empty.
    /// </summary>
    [Brimeto.Types.Request()]
    public class GwStressTest_Request : DeviceRequest<GwStressTest_Request>
    {
        #region [Members] ------------------------------------------------------------
        public const byte Id = 65;
        /// <summary>
        /// Signed type, so negative counts can be stored and sent; nothing in this class rejects
        /// them.
        /// </summary>
        private Brimeto.Types.TS32 numberOfCyles;
        #endregion -------------------------------------------------------------------

        #region [Constructor] --------------------------------------------------------
        /// <summary>
        /// Starts the count as a fresh TS32, so a request built without arguments still has a count
        /// to write.
        /// </summary>
        public GwStressTest_Request()
        {
            // Parameter initialisation
            this.numberOfCyles = new Brimeto.Types.TS32();
        }

        /// <summary>
        /// Stores the count as given, without a range check.
        /// </summary>
        public GwStressTest_Request(Brimeto.Types.TS32 numberOfCyles)
        {
            // Store parameters
            this.numberOfCyles = numberOfCyles;
        }
        #endregion -------------------------------------------------------------------
        
        #region [Properties] ---------------------------------------------------------
        /// <summary>
        /// Direct access to the count; the name is kept exactly as the field spells it.
        /// </summary>
        public Brimeto.Types.TS32 NumberOfCyles
        { 
            get 
            { 
                return this.numberOfCyles; 
            }
            set 
            { 
                this.numberOfCyles = value; 
            }
        }
        #endregion -------------------------------------------------------------------


        #region [Interface to parent DeviceRequest] ----------------------------------
        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal { get { return false; } }

        public override byte Func_Id { get { return 65; } }
        public override string Func_Name { get { return "GwStressTest"; } }
        public override byte Func_InterfaceId { get { return 21; } }
        /// <summary>
        /// Returns 0, equal to the response.
        /// </summary>
        public override Brimeto.Types.TU16 DefaultTimeOut { get { return 0; } }


        /// <summary>
        /// Writes only the cycle count, in TS32's own encoding.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer) 
        {
            try 
            {
                // Write parameters to stream
                this.numberOfCyles.ToBinaryStream(writer);
            }
            catch (System.Exception) 
            {
                throw;
            }
        }

        /// <summary>
        /// Reads one TS32 back into the field, matching the single write above.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try 
            {
                // Read parameters from stream
                Globals.UnPack(reader, out this.numberOfCyles);
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception) 
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion --------------------------------------------------------------------
    }


    /// <summary>
    /// Empty reply to function 65, with the same id, name, interface and time-out as the request.
    /// </summary>
    [Brimeto.Types.Response()]
    public class GwStressTest_Response : DeviceResponse<GwStressTest_Response>
    {
        #region [Members] --------------------------------------------------------
        public const byte Id = 65;
        #endregion ---------------------------------------------------------------

        #region [Constructor] ----------------------------------------------------
        public GwStressTest_Response() 
        {
        }
        #endregion ---------------------------------------------------------------


        #region [Interface to parent DeviceResponse] -----------------------------		
        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal { get { return false; } }

        public override byte Func_Id { get { return 65; } }
        public override string Func_Name { get { return "GwStressTest"; } }
        public override byte Func_InterfaceId { get { return 21; } }
        public override Brimeto.Types.TU16 DefaultTimeOut { get { return 0; } }


        /// <summary>
        /// No fields, so nothing is written.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer) 
        {
            try 
            {
                // Write parameters to stream
            }
            catch (System.Exception) 
            {
                throw;
            }
        }

        /// <summary>
        /// Reads no bytes and reports Complete.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try 
            {
                // Read parameters from stream
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception) 
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion -----------------------------------------------------------------
    }
    #endregion
    #region EdmTestService / FatEepromPumpPowerWrite
    /// <summary>
    /// Request for function 66, carrying four signed TS32 values in a fixed order; the reply is
    /// empty. It is the only message in this file with more than one field.
    /// </summary>
    [Brimeto.Types.Request()]
    public class FatEepromPumpPowerWrite_Request : DeviceRequest<FatEepromPumpPowerWrite_Request>
    {
        #region [Members] ------------------------------------------------------------
        public const byte Id = 66;
        /// <summary>
        /// First of the four fields; ToBinaryStream writes them in declaration order.
        /// </summary>
        private Brimeto.Types.TS32 pa1Kw;
        private Brimeto.Types.TS32 ba1Kw;
        private Brimeto.Types.TS32 pa2Kw;
        private Brimeto.Types.TS32 ba2Kw;
        #endregion -------------------------------------------------------------------

        #region [Constructor] --------------------------------------------------------
        /// <summary>
        /// Each of the four fields starts as a fresh TS32, so a request built without arguments
        /// writes four default values.
        /// </summary>
        public FatEepromPumpPowerWrite_Request()
        {
            // Parameter initialisation
            this.pa1Kw = new Brimeto.Types.TS32();
            this.ba1Kw = new Brimeto.Types.TS32();
            this.pa2Kw = new Brimeto.Types.TS32();
            this.ba2Kw = new Brimeto.Types.TS32();
        }

        /// <summary>
        /// Arguments are stored in the order pa1, ba1, pa2, ba2, which is also the wire order;
        /// swapping two arguments of the same type still compiles but sends the values in each
        /// other's place.
        /// </summary>
        public FatEepromPumpPowerWrite_Request(Brimeto.Types.TS32 pa1Kw, Brimeto.Types.TS32 ba1Kw, Brimeto.Types.TS32 pa2Kw, Brimeto.Types.TS32 ba2Kw)
        {
            // Store parameters
            this.pa1Kw = pa1Kw;
            this.ba1Kw = ba1Kw;
            this.pa2Kw = pa2Kw;
            this.ba2Kw = ba2Kw;
        }
        #endregion -------------------------------------------------------------------
        
        #region [Properties] ---------------------------------------------------------
        /// <summary>
        /// Each of the four properties reads and writes its own field directly, with no check.
        /// </summary>
        public Brimeto.Types.TS32 Pa1Kw
        { 
            get 
            { 
                return this.pa1Kw; 
            }
            set 
            { 
                this.pa1Kw = value; 
            }
        }

        public Brimeto.Types.TS32 Ba1Kw
        { 
            get 
            { 
                return this.ba1Kw; 
            }
            set 
            { 
                this.ba1Kw = value; 
            }
        }

        public Brimeto.Types.TS32 Pa2Kw
        { 
            get 
            { 
                return this.pa2Kw; 
            }
            set 
            { 
                this.pa2Kw = value; 
            }
        }

        public Brimeto.Types.TS32 Ba2Kw
        { 
            get 
            { 
                return this.ba2Kw; 
            }
            set 
            { 
                this.ba2Kw = value; 
            }
        }
        #endregion -------------------------------------------------------------------


        #region [Interface to parent DeviceRequest] ----------------------------------
        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal { get { return false; } }

        public override byte Func_Id { get { return 66; } }
        public override string Func_Name { get { return "FatEepromPumpPowerWrite"; } }
        public override byte Func_InterfaceId { get { return 21; } }
        /// <summary>
        /// Returns 2, unlike the 0 or 1000 of the other commands; the response returns the same 2.
        /// </summary>
        public override Brimeto.Types.TU16 DefaultTimeOut { get { return 2; } }


        /// <summary>
        /// Writes the four values in the order pa1, ba1, pa2, ba2. The parse below reads them in
        /// that exact order, so reordering either method alone breaks the round trip; for example,
        /// writing pa2 before ba1 would make the reader store pa2's value in ba1.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer) 
        {
            // If writing the third value throws, the first two have already gone to the writer;
            // the exception is rethrown unchanged.
            try 
            {
                // Write parameters to stream
                this.pa1Kw.ToBinaryStream(writer);
                this.ba1Kw.ToBinaryStream(writer);
                this.pa2Kw.ToBinaryStream(writer);
                this.ba2Kw.ToBinaryStream(writer);
            }
            catch (System.Exception) 
            {
                throw;
            }
        }

        /// <summary>
        /// Reads the four values in the order they were written. If the third UnPack throws, pa1Kw
        /// and ba1Kw already hold the new values while pa2Kw and ba2Kw keep their earlier ones, and
        /// Parsed becomes Failed.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try 
            {
                // Read parameters from stream
                Globals.UnPack(reader, out this.pa1Kw);
                Globals.UnPack(reader, out this.ba1Kw);
                Globals.UnPack(reader, out this.pa2Kw);
                Globals.UnPack(reader, out this.ba2Kw);
                // Reached only after all four values were read, so Complete means the whole set
                // came from the stream.
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception) 
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion --------------------------------------------------------------------
    }


    /// <summary>
    /// Empty reply to function 66, matching the request's id, name, interface and time-out of 2.
    /// </summary>
    [Brimeto.Types.Response()]
    public class FatEepromPumpPowerWrite_Response : DeviceResponse<FatEepromPumpPowerWrite_Response>
    {
        #region [Members] --------------------------------------------------------
        public const byte Id = 66;
        #endregion ---------------------------------------------------------------

        #region [Constructor] ----------------------------------------------------
        public FatEepromPumpPowerWrite_Response() 
        {
        }
        #endregion ---------------------------------------------------------------


        #region [Interface to parent DeviceResponse] -----------------------------		
        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal { get { return false; } }

        public override byte Func_Id { get { return 66; } }
        public override string Func_Name { get { return "FatEepromPumpPowerWrite"; } }
        public override byte Func_InterfaceId { get { return 21; } }
        public override Brimeto.Types.TU16 DefaultTimeOut { get { return 2; } }


        /// <summary>
        /// No fields, so nothing is written.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer) 
        {
            try 
            {
                // Write parameters to stream
            }
            catch (System.Exception) 
            {
                throw;
            }
        }

        /// <summary>
        /// Reads no bytes and reports Complete.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try 
            {
                // Read parameters from stream
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception) 
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion -----------------------------------------------------------------
    }
    #endregion
}
