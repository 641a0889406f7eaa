/*
 * Request and response message classes for a set of instrument operations, each tied to a numeric
 * function id, a name and a binary payload layout. An instance is written to a stream with
 * ToBinaryStream and rebuilt from one with ParseBinaryStream, which reads fields in the same order
 * they were written and then records Complete or Failed in Parsed. A request and the response for
 * the same operation share one function id. Every class here reports interface id 48, a default
 * timeout of zero and IsInternal false. Most payloads are empty; the rest are fixed sequences of
 * TD64 or TS8 values, or a single enum written through CalrivoSerializeRoot.
 */
using System;
namespace Brimeto.Sally.InstrumentManagerService
{
    /// <summary>
    /// Returns the service result of the TurnTo operation.
    /// </summary>
    [Brimeto.Types.Response]
    public class TurnTo_Response : Brimeto.Types.Devices.DeviceResponse<TurnTo_Response>
    {
        /// <summary>
        /// Holds the same number that Func_Id returns below (8); the constant and the override are
        /// separate literals, so renumbering the operation means changing both or they will
        /// disagree.
        /// </summary>
        public const byte Id = 8;
        public TurnTo_Response() : base()
        {}
        /// <summary>
        /// The getter is hard-wired to false, so the DefaultValue(false) attribute always matches
        /// the real value, and System.ComponentModel tooling sees the property as never changed
        /// from its default.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        { get { return  false; } }
        /// <summary>
        /// Func_Id, Func_Name and Func_InterfaceId together identify the operation; 8 and "TurnTo"
        /// name it, and 48 is the interface number reported by every class in this file.
        /// </summary>
        public override byte Func_Id { get { return (byte)8; } }
        public override string Func_Name { get { return "TurnTo"; } }
        public override byte Func_InterfaceId { get { return (byte)48; } }
        /// <summary>
        /// A TU16 of zero is built on every read of the property rather than kept in a field, so
        /// each caller gets its own value.
        /// </summary>
        public override Brimeto.Types.TU16 DefaultTimeOut { get { return new Brimeto.Types.TU16(0); } }
        /// <summary>
        /// The TurnTo result carries no fields, so nothing is written and the payload is zero bytes
        /// long.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
        }
        /// <summary>
        /// The count argument is not consulted; with no fields to read, the method never touches
        /// the reader, and any bytes in it stay unread.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                // Parsed becomes Complete only after every field read has returned; this class has
                // none, so it is set at once.
                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                // On any exception the status is set to Failed before the bare throw rethrows the
                // original exception with its stack trace intact, so the caller sees both the
                // status and the cause.
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
    /// <summary>
    /// Stops the current operation of the instrument.
    /// </summary>
    [Brimeto.Types.Request]
    public class Stop_Request : Brimeto.Types.Devices.DeviceRequest<Stop_Request>
    {
        /// <summary>
        /// Id 2 is shared with Stop_Response below; Stop takes no parameters.
        /// </summary>
        public const byte Id = 2;
        public Stop_Request() : base()
        {}
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        { get { return  false; } }
        /// <summary>
        /// Must stay equal to the Id constant above.
        /// </summary>
        public override byte Func_Id { get { return (byte)2; } }
        public override string Func_Name { get { return "Stop"; } }
        public override byte Func_InterfaceId { get { return (byte)48; } }
        public override Brimeto.Types.TU16 DefaultTimeOut { get { return new Brimeto.Types.TU16(0); } }
        /// <summary>
        /// With no arguments, the Stop request serializes to an empty payload.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
        }
        /// <summary>
        /// Mirrors the empty ToBinaryStream: count is ignored and no bytes are consumed.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                // Rethrowing with a bare throw keeps the original exception type and stack; the
                // Failed status is already stored by then.
                throw;
            }
        }
    }
    /// <summary>
    /// Returns the service result of the Stop operation.
    /// </summary>
    [Brimeto.Types.Response]
    public class Stop_Response : Brimeto.Types.Devices.DeviceResponse<Stop_Response>
    {
        /// <summary>
        /// Same id 2 as Stop_Request above; the response has no payload either.
        /// </summary>
        public const byte Id = 2;
        public Stop_Response() : base()
        {}
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        { get { return  false; } }
        public override byte Func_Id { get { return (byte)2; } }
        /// <summary>
        /// The name string matches Stop_Request's, keeping the pair aligned by both id and name.
        /// </summary>
        public override string Func_Name { get { return "Stop"; } }
        public override byte Func_InterfaceId { get { return (byte)48; } }
        public override Brimeto.Types.TU16 DefaultTimeOut { get { return new Brimeto.Types.TU16(0); } }
        /// <summary>
        /// The Stop result carries no data, so nothing is written.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
        }
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
    /// <summary>
    /// Turns the telescope to the other face with the given angular accuracy.
    /// </summary>
    [Brimeto.Types.Request]
    public class ChangeFace_Request : Brimeto.Types.Devices.DeviceRequest<ChangeFace_Request>
    {
        /// <summary>
        /// Id 9 is shared with ChangeFace_Response further down.
        /// </summary>
        public const byte Id = 9;
        /// <summary>
        /// The only payload field: ToBinaryStream writes it and ParseBinaryStream overwrites it.
        /// </summary>
        private Brimeto.Types.TD64 accuracy;
        /// <summary>
        /// Creates an instance of <see cref="ChangeFace_Request"/>.
        /// </summary>
        public ChangeFace_Request() : base()
        {
            // Starts from an explicit TD64 of 0.0, so a request built with the parameterless
            // constructor still has a value to serialize.
            accuracy = new Brimeto.Types.TD64(0.0);
        }
        /// <summary>
        /// Creates an instance of <see cref="ChangeFace_Request"/>.
        /// </summary>
        public ChangeFace_Request(Brimeto.Types.TD64 accuracy)
        {
            // This overload has no constructor initializer, so the base class's parameterless
            // constructor still runs implicitly before the field is assigned; the given accuracy
            // is stored as is, with no range check.
            this.accuracy = accuracy;
        }
        /// <summary>
        /// Angular accuracy.
        /// </summary>
        public Brimeto.Types.TD64 Accuracy
        { get { return this.accuracy; } set { this.accuracy = value; } }
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        { get { return  false; } }
        /// <summary>
        /// Equal to the Id constant 9; the request and response of this operation both report it.
        /// </summary>
        public override byte Func_Id { get { return (byte)9; } }
        public override string Func_Name { get { return "ChangeFace"; } }
        public override byte Func_InterfaceId { get { return (byte)48; } }
        /// <summary>
        /// Like every class here, no default timeout is given; only the value zero is returned.
        /// </summary>
        public override Brimeto.Types.TU16 DefaultTimeOut { get { return new Brimeto.Types.TU16(0); } }
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            // Writes the single TD64 value; ParseBinaryStream must read exactly one TD64 at the
            // same position, or the layouts no longer match.
            accuracy.ToBinaryStream(writer);
        }
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                // UnPack assigns the field through its out parameter; Complete is set only if this
                // read returns normally, otherwise the catch marks the request Failed.
                Brimeto.Types.Globals.UnPack<Brimeto.Types.TD64>(reader, out accuracy);
                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
    /// <summary>
    /// Returns the service result of the ChangeFace operation.
    /// </summary>
    [Brimeto.Types.Response]
    public class ChangeFace_Response : Brimeto.Types.Devices.DeviceResponse<ChangeFace_Response>
    {
        /// <summary>
        /// Id 9, matching ChangeFace_Request; the response itself carries no fields.
        /// </summary>
        public const byte Id = 9;
        public ChangeFace_Response() : base()
        {}
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        { get { return  false; } }
        /// <summary>
        /// Kept equal to the Id constant and to ChangeFace_Request's function id.
        /// </summary>
        public override byte Func_Id { get { return (byte)9; } }
        public override string Func_Name { get { return "ChangeFace"; } }
        public override byte Func_InterfaceId { get { return (byte)48; } }
        public override Brimeto.Types.TU16 DefaultTimeOut { get { return new Brimeto.Types.TU16(0); } }
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
        }
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
    /// <summary>
    /// Gets the state of the instrument's tilt compensation.  
    /// </summary>
    [Brimeto.Types.Request]
    public class GetTiltCompensation_Request : Brimeto.Types.Devices.DeviceRequest<GetTiltCompensation_Request>
    {
        /// <summary>
        /// Id 7; the query sends no parameters, and the state comes back in
        /// GetTiltCompensation_Response.
        /// </summary>
        public const byte Id = 7;
        public GetTiltCompensation_Request() : base()
        {}
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        { get { return  false; } }
        public override byte Func_Id { get { return (byte)7; } }
        public override string Func_Name { get { return "GetTiltCompensation"; } }
        public override byte Func_InterfaceId { get { return (byte)48; } }
        public override Brimeto.Types.TU16 DefaultTimeOut { get { return new Brimeto.Types.TU16(0); } }
        /// <summary>
        /// No arguments are sent for this query, so the payload is empty.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
        }
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
    /// <summary>
    /// Returns the instrument's tilt compensation state.
    /// </summary>
    [Brimeto.Types.Response]
    public class GetTiltCompensation_Response : Brimeto.Types.Devices.DeviceResponse<GetTiltCompensation_Response>
    {
        public const byte Id = 7;
        /// <summary>
        /// The reported tilt compensation state; it is the whole payload of this response.
        /// </summary>
        private Brimeto.Sally.InstrumentManager.State state;
        public GetTiltCompensation_Response() : base()
        {
            // Casting 0 gives the enum's zero value, which stays in place until a constructor
            // argument, the setter or ParseBinaryStream replaces it.
            state = (Brimeto.Sally.InstrumentManager.State)0;
        }
        /// <summary>
        /// Implicitly chains to the base parameterless constructor, then stores the given state
        /// without checking it.
        /// </summary>
        public GetTiltCompensation_Response(Brimeto.Sally.InstrumentManager.State state)
        {
            this.state = state;
        }
        public Brimeto.Sally.InstrumentManager.State State
        { get { return this.state; } set { this.state = value; } }
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        { get { return  false; } }
        /// <summary>
        /// Id 7 pairs this response with GetTiltCompensation_Request.
        /// </summary>
        public override byte Func_Id { get { return (byte)7; } }
        public override string Func_Name { get { return "GetTiltCompensation"; } }
        public override byte Func_InterfaceId { get { return (byte)48; } }
        public override Brimeto.Types.TU16 DefaultTimeOut { get { return new Brimeto.Types.TU16(0); } }
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
           // Enum values are written through CalrivoSerializeRoot.WriteEnum rather than a
           // ToBinaryStream method on the value, and ReadEnum in ParseBinaryStream must use the
           // same enum type to read them back.
           Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<Brimeto.Sally.InstrumentManager.State>(state, writer);
        }
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                // ReadEnum's result is cast to State and stored; if the read throws, Parsed
                // becomes Failed and the exception propagates.
                state = (Brimeto.Sally.InstrumentManager.State)Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<Brimeto.Sally.InstrumentManager.State>(reader);
                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
    /// <summary>
    /// Request with id 20 whose only payload is an InstrumentStatusMode value, written and read as
    /// an enum.
    /// </summary>
    [Brimeto.Types.Request]
    public class StartInstrumentStatus_Request : Brimeto.Types.Devices.DeviceRequest<StartInstrumentStatus_Request>
    {
        public const byte Id = 20;
        /// <summary>
        /// Serialized as the entire payload; a request built with the parameterless constructor
        /// sends the enum's zero value.
        /// </summary>
        private Brimeto.Sally.InstrumentManager.InstrumentStatusMode mode;
        public StartInstrumentStatus_Request() : base()
        {
            mode = (Brimeto.Sally.InstrumentManager.InstrumentStatusMode)0;
        }
        public StartInstrumentStatus_Request(Brimeto.Sally.InstrumentManager.InstrumentStatusMode mode)
        {
            this.mode = mode;
        }
        public Brimeto.Sally.InstrumentManager.InstrumentStatusMode Mode
        { get { return this.mode; } set { this.mode = value; } }
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        { get { return  false; } }
        public override byte Func_Id { get { return (byte)20; } }
        /// <summary>
        /// The name and id 20 are repeated in StartInstrumentStatus_Response.
        /// </summary>
        public override string Func_Name { get { return "StartInstrumentStatus"; } }
        public override byte Func_InterfaceId { get { return (byte)48; } }
        public override Brimeto.Types.TU16 DefaultTimeOut { get { return new Brimeto.Types.TU16(0); } }
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
           // Uses the same enum encoding as GetTiltCompensation_Response, here with
           // InstrumentStatusMode as the type argument.
           Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<Brimeto.Sally.InstrumentManager.InstrumentStatusMode>(mode, writer);
        }
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                // count is ignored; exactly one enum is read, and Complete is set only after it
                // returns.
                mode = (Brimeto.Sally.InstrumentManager.InstrumentStatusMode)Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<Brimeto.Sally.InstrumentManager.InstrumentStatusMode>(reader);
                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
    /// <summary>
    /// Response to id 20 with no payload.
    /// </summary>
    [Brimeto.Types.Response]
    public class StartInstrumentStatus_Response : Brimeto.Types.Devices.DeviceResponse<StartInstrumentStatus_Response>
    {
        public const byte Id = 20;
        public StartInstrumentStatus_Response() : base()
        {}
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        { get { return  false; } }
        /// <summary>
        /// Must match StartInstrumentStatus_Request's function id.
        /// </summary>
        public override byte Func_Id { get { return (byte)20; } }
        public override string Func_Name { get { return "StartInstrumentStatus"; } }
        public override byte Func_InterfaceId { get { return (byte)48; } }
        public override Brimeto.Types.TU16 DefaultTimeOut { get { return new Brimeto.Types.TU16(0); } }
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
        }
        /// <summary>
        /// With no fields, parsing always sets Complete without reading from the stream.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
    /// <summary>
    /// Request with id 21 and no parameters; it sits next to the id 20 request, which carries a
    /// mode.
    /// </summary>
    [Brimeto.Types.Request]
    public class StopInstrumentStatus_Request : Brimeto.Types.Devices.DeviceRequest<StopInstrumentStatus_Request>
    {
        public const byte Id = 21;
        public StopInstrumentStatus_Request() : base()
        {}
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        { get { return  false; } }
        /// <summary>
        /// Equal to the Id constant 21.
        /// </summary>
        public override byte Func_Id { get { return (byte)21; } }
        public override string Func_Name { get { return "StopInstrumentStatus"; } }
        public override byte Func_InterfaceId { get { return (byte)48; } }
        public override Brimeto.Types.TU16 DefaultTimeOut { get { return new Brimeto.Types.TU16(0); } }
        /// <summary>
        /// Empty payload: nothing is written.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
        }
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
    /// <summary>
    /// Response to id 21; it carries nothing, so parsing only sets the Parsed status.
    /// </summary>
    [Brimeto.Types.Response]
    public class StopInstrumentStatus_Response : Brimeto.Types.Devices.DeviceResponse<StopInstrumentStatus_Response>
    {
        public const byte Id = 21;
        public StopInstrumentStatus_Response() : base()
        {}
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        { get { return  false; } }
        /// <summary>
        /// Kept equal to StopInstrumentStatus_Request's id.
        /// </summary>
        public override byte Func_Id { get { return (byte)21; } }
        public override string Func_Name { get { return "StopInstrumentStatus"; } }
        public override byte Func_InterfaceId { get { return (byte)48; } }
        public override Brimeto.Types.TU16 DefaultTimeOut { get { return new Brimeto.Types.TU16(0); } }
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
        }
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
    /// <summary>
    /// Turns the device along the horizontal and vertical axes with the given rotation speeds.
    /// </summary>
    [System.Obsolete]
    [Brimeto.Types.Request]
    public class JoystickTurn_Request : Brimeto.Types.Devices.DeviceRequest<JoystickTurn_Request>
    {
        /// <summary>
        /// Id 22; this class and its response carry the Obsolete attribute, so any use of them is
        /// flagged, but their wire layout is still defined here.
        /// </summary>
        public const byte Id = 22;
        /// <summary>
        /// The horizontal and vertical speeds make up the payload, always written horizontal first.
        /// </summary>
        private Brimeto.Types.TS8 hSpeed;
        private Brimeto.Types.TS8 vSpeed;
        /// <summary>
        /// Creates an instance of <see cref="JoystickTurn_Request"/>.
        /// </summary>
        public JoystickTurn_Request() : base()
        {
            // Both speeds start from the TS8 parameterless value, so a default request still
            // serializes two values.
            hSpeed = new Brimeto.Types.TS8();
            vSpeed = new Brimeto.Types.TS8();
        }
        /// <summary>
        /// Creates an instance of <see cref="JoystickTurn_Request"/>.
        /// </summary>
        public JoystickTurn_Request(Brimeto.Types.TS8 hSpeed, Brimeto.Types.TS8 vSpeed)
        {
            // Both speeds are stored as given; no range check is made on either one.
            this.hSpeed = hSpeed;
            this.vSpeed = vSpeed;
        }
        public Brimeto.Types.TS8 HSpeed
        { get { return this.hSpeed; } set { this.hSpeed = value; } }
        public Brimeto.Types.TS8 VSpeed
        { get { return this.vSpeed; } set { this.vSpeed = value; } }
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        { get { return  false; } }
        /// <summary>
        /// Func_Id stays 22 and equal to the Id constant, despite the Obsolete marking.
        /// </summary>
        public override byte Func_Id { get { return (byte)22; } }
        public override string Func_Name { get { return "JoystickTurn"; } }
        public override byte Func_InterfaceId { get { return (byte)48; } }
        public override Brimeto.Types.TU16 DefaultTimeOut { get { return new Brimeto.Types.TU16(0); } }
        /// <summary>
        /// hSpeed is written before vSpeed; swapping these lines, or the UnPack calls below, would
        /// exchange the two axes for whoever reads the payload.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            hSpeed.ToBinaryStream(writer);
            vSpeed.ToBinaryStream(writer);
        }
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                // Reads back in the order written. If the second read throws, hSpeed already holds
                // the new value, vSpeed keeps its old one, and Parsed ends as Failed.
                Brimeto.Types.Globals.UnPack<Brimeto.Types.TS8>(reader, out hSpeed);
                Brimeto.Types.Globals.UnPack<Brimeto.Types.TS8>(reader, out vSpeed);
                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
    /// <summary>
    /// Returns the service result of the JoystickTurn operation.
    /// </summary>
    [System.Obsolete]
    [Brimeto.Types.Response]
    public class JoystickTurn_Response : Brimeto.Types.Devices.DeviceResponse<JoystickTurn_Response>
    {
        /// <summary>
        /// Obsolete response to id 22, carrying no payload.
        /// </summary>
        public const byte Id = 22;
        public JoystickTurn_Response() : base()
        {}
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        { get { return  false; } }
        /// <summary>
        /// Matches JoystickTurn_Request's id and name.
        /// </summary>
        public override byte Func_Id { get { return (byte)22; } }
        public override string Func_Name { get { return "JoystickTurn"; } }
        public override byte Func_InterfaceId { get { return (byte)48; } }
        public override Brimeto.Types.TU16 DefaultTimeOut { get { return new Brimeto.Types.TU16(0); } }
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
        }
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
    /// <summary>
    /// Gets the position and scan limits of the instrument for both faces.
    /// </summary>
    [System.Obsolete]
    [Brimeto.Types.Request]
    public class GetInstrumentLimits_Request : Brimeto.Types.Devices.DeviceRequest<GetInstrumentLimits_Request>
    {
        /// <summary>
        /// Id 19 and obsolete; the query sends no parameters.
        /// </summary>
        public const byte Id = 19;
        public GetInstrumentLimits_Request() : base()
        {}
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        { get { return  false; } }
        /// <summary>
        /// Kept equal to the Id constant 19 and to GetInstrumentLimits_Response.
        /// </summary>
        public override byte Func_Id { get { return (byte)19; } }
        public override string Func_Name { get { return "GetInstrumentLimits"; } }
        public override byte Func_InterfaceId { get { return (byte)48; } }
        public override Brimeto.Types.TU16 DefaultTimeOut { get { return new Brimeto.Types.TU16(0); } }
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
        }
        /// <summary>
        /// Nothing to read, so parsing marks Complete without consuming bytes.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
    /// <summary>
    /// The service result of the GetInstrumentLimits operation.
    /// </summary>
    [System.Obsolete]
    [Brimeto.Types.Response]
    public class GetInstrumentLimits_Response : Brimeto.Types.Devices.DeviceResponse<GetInstrumentLimits_Response>
    {
        /// <summary>
        /// Id 19 response; the payload is four TD64 limits.
        /// </summary>
        public const byte Id = 19;
        /// <summary>
        /// Position and scan limits for faces F1 and F2; the four fields together form the whole
        /// payload.
        /// </summary>
        private Brimeto.Types.TD64 f1PositionLimit;
        private Brimeto.Types.TD64 f2PositionLimit;
        private Brimeto.Types.TD64 f1ScanLimit;
        private Brimeto.Types.TD64 f2ScanLimit;
        /// <summary>
        /// Creates an instance of <see cref="GetInstrumentLimits_Response"/>.
        /// </summary>
        public GetInstrumentLimits_Response() : base()
        {
            // Each limit starts from the parameterless TD64 value, whereas ChangeFace_Request uses
            // an explicit 0.0.
            f1PositionLimit = new Brimeto.Types.TD64();
            f2PositionLimit = new Brimeto.Types.TD64();
            f1ScanLimit = new Brimeto.Types.TD64();
            f2ScanLimit = new Brimeto.Types.TD64();
        }
        /// <summary>
        /// Creates an instance of <see cref="GetInstrumentLimits_Response"/>.
        /// </summary>
        public GetInstrumentLimits_Response(Brimeto.Types.TD64 f1PositionLimit, Brimeto.Types.TD64 f2PositionLimit, Brimeto.Types.TD64 f1ScanLimit, Brimeto.Types.TD64 f2ScanLimit)
        {
            this.f1PositionLimit = f1PositionLimit;
            this.f2PositionLimit = f2PositionLimit;
            this.f1ScanLimit = f1ScanLimit;
            this.f2ScanLimit = f2ScanLimit;
        }
        /// <summary>
        /// Limit for F1 position.
        /// </summary>
        public Brimeto.Types.TD64 F1PositionLimit
        { get { return this.f1PositionLimit; } set { this.f1PositionLimit = value; } }
        /// <summary>
        /// Limit for F2 position.
        /// </summary>
        public Brimeto.Types.TD64 F2PositionLimit
        { get { return this.f2PositionLimit; } set { this.f2PositionLimit = value; } }
        /// <summary>
        /// Limit for F1 scan.
        /// </summary>
        public Brimeto.Types.TD64 F1ScanLimit
        { get { return this.f1ScanLimit; } set { this.f1ScanLimit = value; } }
        /// <summary>
        /// Limit for F2 scan.
        /// </summary>
        public Brimeto.Types.TD64 F2ScanLimit
        { get { return this.f2ScanLimit; } set { this.f2ScanLimit = value; } }
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        { get { return  false; } }
        /// <summary>
        /// Must stay equal to the Id constant above and to the request's id 19.
        /// </summary>
        public override byte Func_Id { get { return (byte)19; } }
        public override string Func_Name { get { return "GetInstrumentLimits"; } }
        public override byte Func_InterfaceId { get { return (byte)48; } }
        public override Brimeto.Types.TU16 DefaultTimeOut { get { return new Brimeto.Types.TU16(0); } }
        /// <summary>
        /// The order is fixed: F1 position, F2 position, F1 scan, F2 scan. Any reader of this
        /// payload must use the same sequence, as ParseBinaryStream does below.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            f1PositionLimit.ToBinaryStream(writer);
            f2PositionLimit.ToBinaryStream(writer);
            f1ScanLimit.ToBinaryStream(writer);
            f2ScanLimit.ToBinaryStream(writer);
        }
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                // Worked case: if the third UnPack (f1ScanLimit) throws, f1PositionLimit and
                // f2PositionLimit already hold the new values, f2ScanLimit is never read, and
                // Parsed ends as Failed, so the object mixes new and earlier values.
                Brimeto.Types.Globals.UnPack<Brimeto.Types.TD64>(reader, out f1PositionLimit);
                Brimeto.Types.Globals.UnPack<Brimeto.Types.TD64>(reader, out f2PositionLimit);
                Brimeto.Types.Globals.UnPack<Brimeto.Types.TD64>(reader, out f1ScanLimit);
                Brimeto.Types.Globals.UnPack<Brimeto.Types.TD64>(reader, out f2ScanLimit);
                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
    /// <summary>
    /// Positions the telescope to the given horizontal angle with the given accuracy.
    /// </summary>
    [Brimeto.Types.Request]
    public class TurnToHa_Request : Brimeto.Types.Devices.DeviceRequest<TurnToHa_Request>
    {
        /// <summary>
        /// Id 24; the request carries a horizontal angle and an accuracy.
        /// </summary>
        public const byte Id = 24;
        /// <summary>
        /// Target horizontal angle and the accuracy to reach it, serialized in that order.
        /// </summary>
        private Brimeto.Types.TD64 hAngle;
        private Brimeto.Types.TD64 accuracy;
        /// <summary>
        /// Creates an instance of <see cref="TurnToHa_Request"/>.
        /// </summary>
        public TurnToHa_Request() : base()
        {
            hAngle = new Brimeto.Types.TD64();
            accuracy = new Brimeto.Types.TD64();
        }
        /// <summary>
        /// Creates an instance of <see cref="TurnToHa_Request"/>.
        /// </summary>
        public TurnToHa_Request(Brimeto.Types.TD64 hAngle, Brimeto.Types.TD64 accuracy)
        {
            // Both values are stored as given; neither the angle nor the accuracy is checked or
            // normalized here.
            this.hAngle = hAngle;
            this.accuracy = accuracy;
        }
        /// <summary>
        /// Horizontal angle.
        /// </summary>
        public Brimeto.Types.TD64 HAngle
        { get { return this.hAngle; } set { this.hAngle = value; } }
        /// <summary>
        /// Angular accuracy.
        /// </summary>
        public Brimeto.Types.TD64 Accuracy
        { get { return this.accuracy; } set { this.accuracy = value; } }
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        { get { return  false; } }
        /// <summary>
        /// Equal to the Id constant 24 and to TurnToHa_Response's id.
        /// </summary>
        public override byte Func_Id { get { return (byte)24; } }
        public override string Func_Name { get { return "TurnToHa"; } }
        public override byte Func_InterfaceId { get { return (byte)48; } }
        public override Brimeto.Types.TU16 DefaultTimeOut { get { return new Brimeto.Types.TU16(0); } }
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            // Angle first, then accuracy; ParseBinaryStream reads the two TD64 values in the same
            // order.
            hAngle.ToBinaryStream(writer);
            accuracy.ToBinaryStream(writer);
        }
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                // Two sequential TD64 reads: if the second fails, hAngle is already updated while
                // accuracy is not, and the request is marked Failed.
                Brimeto.Types.Globals.UnPack<Brimeto.Types.TD64>(reader, out hAngle);
                Brimeto.Types.Globals.UnPack<Brimeto.Types.TD64>(reader, out accuracy);
                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
    /// <summary>
    /// Returns the service result of the TurnToHa operation.
    /// </summary>
    [Brimeto.Types.Response]
    public class TurnToHa_Response : Brimeto.Types.Devices.DeviceResponse<TurnToHa_Response>
    {
        /// <summary>
        /// Id 24 response with no payload.
        /// </summary>
        public const byte Id = 24;
        public TurnToHa_Response() : base()
        {}
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        { get { return  false; } }
        /// <summary>
        /// Matches TurnToHa_Request's id and name.
        /// </summary>
        public override byte Func_Id { get { return (byte)24; } }
        public override string Func_Name { get { return "TurnToHa"; } }
        public override byte Func_InterfaceId { get { return (byte)48; } }
        public override Brimeto.Types.TU16 DefaultTimeOut { get { return new Brimeto.Types.TU16(0); } }
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
        }
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
    /// <summary>
    /// Positions the telescope to the given vertical angle with the given accuracy.
    /// </summary>
    [Brimeto.Types.Request]
    public class TurnToVa_Request : Brimeto.Types.Devices.DeviceRequest<TurnToVa_Request>
    {
        /// <summary>
        /// Id 25; same layout as TurnToHa_Request, but for the vertical angle.
        /// </summary>
        public const byte Id = 25;
        private Brimeto.Types.TD64 vAngle;
        private Brimeto.Types.TD64 accuracy;
        /// <summary>
        /// Creates an instance of <see cref="TurnToVa_Request"/>.
        /// </summary>
        public TurnToVa_Request() : base()
        {
            // Both values start from the TD64 parameterless value.
            vAngle = new Brimeto.Types.TD64();
            accuracy = new Brimeto.Types.TD64();
        }
        /// <summary>
        /// Creates an instance of <see cref="TurnToVa_Request"/>.
        /// </summary>
        public TurnToVa_Request(Brimeto.Types.TD64 vAngle, Brimeto.Types.TD64 accuracy)
        {
            // Stored unchecked, like the other parameterized constructors in this file.
            this.vAngle = vAngle;
            this.accuracy = accuracy;
        }
        /// <summary>
        /// Vertical angle.
        /// </summary>
        public Brimeto.Types.TD64 VAngle
        { get { return this.vAngle; } set { this.vAngle = value; } }
        /// <summary>
        /// Angular accuracy.
        /// </summary>
        public Brimeto.Types.TD64 Accuracy
        { get { return this.accuracy; } set { this.accuracy = value; } }
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        { get { return  false; } }
        /// <summary>
        /// Equal to the Id constant 25.
        /// </summary>
        public override byte Func_Id { get { return (byte)25; } }
        public override string Func_Name { get { return "TurnToVa"; } }
        public override byte Func_InterfaceId { get { return (byte)48; } }
        public override Brimeto.Types.TU16 DefaultTimeOut { get { return new Brimeto.Types.TU16(0); } }
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            // vAngle comes before accuracy, the same angle-then-accuracy layout as
            // TurnToHa_Request.
            vAngle.ToBinaryStream(writer);
            accuracy.ToBinaryStream(writer);
        }
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                // The read order mirrors ToBinaryStream; Complete is recorded only after both
                // reads return.
                Brimeto.Types.Globals.UnPack<Brimeto.Types.TD64>(reader, out vAngle);
                Brimeto.Types.Globals.UnPack<Brimeto.Types.TD64>(reader, out accuracy);
                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
    /// <summary>
    /// Returns the service result of the TurnToVa operation.
    /// </summary>
    [Brimeto.Types.Response]
    public class TurnToVa_Response : Brimeto.Types.Devices.DeviceResponse<TurnToVa_Response>
    {
        /// <summary>
        /// Id 25 response carrying no fields.
        /// </summary>
        public const byte Id = 25;
        public TurnToVa_Response() : base()
        {}
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        { get { return  false; } }
        /// <summary>
        /// Kept equal to TurnToVa_Request's id and name.
        /// </summary>
        public override byte Func_Id { get { return (byte)25; } }
        public override string Func_Name { get { return "TurnToVa"; } }
        public override byte Func_InterfaceId { get { return (byte)48; } }
        public override Brimeto.Types.TU16 DefaultTimeOut { get { return new Brimeto.Types.TU16(0); } }
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
        }
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
    /// <summary>
    /// Switches the sure point measurement on or off.
    /// </summary>
    [Brimeto.Types.Request]
    public class SetSurePoint_Request : Brimeto.Types.Devices.DeviceRequest<SetSurePoint_Request>
    {
        /// <summary>
        /// Id 26; the payload is one State value, encoded the same way as the state in
        /// GetTiltCompensation_Response.
        /// </summary>
        public const byte Id = 26;
        private Brimeto.Sally.InstrumentManager.State state;
        public SetSurePoint_Request() : base()
        {
            // Defaults to the enum's zero value, so a request built without arguments sends that
            // value unless State is set first.
            state = (Brimeto.Sally.InstrumentManager.State)0;
        }
        public SetSurePoint_Request(Brimeto.Sally.InstrumentManager.State state)
        {
            this.state = state;
        }
        public Brimeto.Sally.InstrumentManager.State State
        { get { return this.state; } set { this.state = value; } }
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        { get { return  false; } }
        /// <summary>
        /// Equal to the Id constant 26.
        /// </summary>
        public override byte Func_Id { get { return (byte)26; } }
        public override string Func_Name { get { return "SetSurePoint"; } }
        public override byte Func_InterfaceId { get { return (byte)48; } }
        public override Brimeto.Types.TU16 DefaultTimeOut { get { return new Brimeto.Types.TU16(0); } }
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
           // Written with WriteEnum; ParseBinaryStream reads it back with ReadEnum using the same
           // enum type.
           Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<Brimeto.Sally.InstrumentManager.State>(state, writer);
        }
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                // The only read: on success the request is marked Complete, and on failure the
                // catch marks it Failed and rethrows.
                state = (Brimeto.Sally.InstrumentManager.State)Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<Brimeto.Sally.InstrumentManager.State>(reader);
                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
}
