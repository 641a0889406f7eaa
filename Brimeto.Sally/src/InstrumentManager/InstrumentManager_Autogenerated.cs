//  SaLLy-generated code
//  DO NOT MODIFY


namespace Brimeto.Sally.InstrumentManager
{
    using System;
    using System.ComponentModel;
    
    using System.IO;

    using Brimeto.Types;
    using Brimeto.Types.Devices;

    /// <summary>
    /// Response half of SetTiltCompensation. It carries no payload, so both serialization methods
    /// only deal with the Parsed status, and Func_Id 6 together with interface 14 identifies the
    /// function it answers.
    /// </summary>
    [Response]
    public class SetTiltCompensation_Response : DeviceResponse<SetTiltCompensation_Response>
    {
        /// <summary>
        /// Function number within interface 14. The request and response classes of one function
        /// share this value, so changing it on only one side breaks the pairing between them.
        /// </summary>
        public const byte Id = 6;

        public SetTiltCompensation_Response()
        {
        }

        /// <summary>
        /// DefaultValue is metadata for designers and serializers that read it. It assigns nothing
        /// itself, and the getter below returns false no matter what the attribute says.
        /// </summary>
        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        /// <summary>
        /// Exposes the class constant through the base-class contract, so code that holds only a
        /// DeviceResponse can still read the function number.
        /// </summary>
        public override byte Func_Id
        {
            get { return Id; }
        }

        /// <summary>
        /// Same text as the counterpart class, so matching by name and matching by Func_Id give the
        /// same result.
        /// </summary>
        public override String Func_Name
        {
            get { return @"SetTiltCompensation"; }
        }

        /// <summary>
        /// Every class in this namespace block returns 14 here, so they all address the same
        /// interface.
        /// </summary>
        public override byte Func_InterfaceId
        {
            get { return 14; }
        }

        /// <summary>
        /// The literal is first typed as ushort and then converted to TU16 through the conversion
        /// TU16 defines.
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            get { return (TU16)(ushort)0; }
        }

        /// <summary>
        /// With no payload this writes zero bytes. The catch block passes any exception on
        /// unchanged, and the bare throw keeps the original stack trace.
        /// </summary>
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
        /// Nothing is read, so the parse always ends Complete and the reader position is left where
        /// the caller put it.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // The status is set to Failed before the exception is passed on, so a caller that
                // catches it can still see that this object was not filled.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }  // End of class SetTiltCompensation_Response

    /// <summary>
    /// Request carrying three TD64 values with no tags or length prefix. Only the order on the
    /// wire, accuracy then hAngle then vAngle, tells the receiver which value is which.
    /// </summary>
    [Request]
    public class TurnTo_Request : DeviceRequest<TurnTo_Request>
    {
        /// <summary>
        /// Shares 8 with TurnTo_Response; that shared number under interface 14 links the two
        /// classes.
        /// </summary>
        public const byte Id = 8;

        /// <summary>
        /// These fields are read and written only through the properties, the constructors and the
        /// two stream methods, and no range checks are applied anywhere.
        /// </summary>
        TD64 accuracy;
        TD64 hAngle;
        TD64 vAngle;

        /// <summary>
        /// Gives each field a fresh TD64, so a request built with this constructor still writes all
        /// three values.
        /// </summary>
        public TurnTo_Request()
        {
            accuracy = new TD64();
            hAngle = new TD64();
            vAngle = new TD64();
        }

        /// <summary>
        /// Stores the arguments exactly as passed, with no copying or validation.
        /// </summary>
        public TurnTo_Request(TD64 accuracy, TD64 hAngle, TD64 vAngle)
        {
            this.accuracy = accuracy;
            this.hAngle = hAngle;
            this.vAngle = vAngle;
        }

        // Properties
        public TD64 Accuracy
        {
            // Plain assignment; a value set here is what the next ToBinaryStream call writes.
            set { accuracy = value; }
            get { return accuracy; }

        }

        public TD64 HAngle
        {
            set { hAngle = value; }
            get { return hAngle; }

        }

        public TD64 VAngle
        {
            set { vAngle = value; }
            get { return vAngle; }

        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override String Func_Name
        {
            get { return @"TurnTo"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 14; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return (TU16)(ushort)0; }
        }

        /// <summary>
        /// Writes the three values in declaration order. ParseBinaryStream must read them in the
        /// same order, and reordering either method would silently swap the angles without raising
        /// an error.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            // Each value is cast to DeviceValueType and written through that type's
            // ToBinaryStream, appending to the shared writer one after another.
            try
            {
                ((DeviceValueType)accuracy).ToBinaryStream(writer);
                ((DeviceValueType)hAngle).ToBinaryStream(writer);
                ((DeviceValueType)vAngle).ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Rebuilds the request from a stream in the same fixed layout that ToBinaryStream
        /// produces.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // UnPack assigns straight into the field through out. If a later read throws, the
                // fields read before it already hold new values and the rest keep their old ones.
                Globals.UnPack(reader, out accuracy);
                Globals.UnPack(reader, out hAngle);
                Globals.UnPack(reader, out vAngle);
                // Reached only after all three reads return, so Complete means the whole payload
                // was consumed.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Failed is recorded even when some fields were already overwritten by the reads
                // that succeeded.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }  // End of class TurnTo_Request

    /// <summary>
    /// Acknowledgement for TurnTo. It has no fields, so receiving it tells the caller only which
    /// function answered.
    /// </summary>
    [Response]
    public class TurnTo_Response : DeviceResponse<TurnTo_Response>
    {
        public const byte Id = 8;

        public TurnTo_Response()
        {
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override String Func_Name
        {
            get { return @"TurnTo"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 14; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return (TU16)(ushort)0; }
        }

        /// <summary>
        /// Zero-byte payload; this method leaves the writer as it found it.
        /// </summary>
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
        /// Always marks the object Complete, because there is nothing in the stream to validate.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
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
    }  // End of class TurnTo_Response

    /// <summary>
    /// Marked Obsolete, so the compiler warns wherever this class is referenced. The message is
    /// still built and serialized like the others, with an empty payload.
    /// </summary>
    [Request]
    [Obsolete]
    public class Stop_Request : DeviceRequest<Stop_Request>
    {
        /// <summary>
        /// Number 2, shared with Stop_Response.
        /// </summary>
        public const byte Id = 2;

        public Stop_Request()
        {
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override String Func_Name
        {
            get { return @"Stop"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 14; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return (TU16)(ushort)0; }
        }

        /// <summary>
        /// No parameters, so the function number alone tells the device what to do.
        /// </summary>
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

        public override void ParseBinaryStream(BinaryReader reader, int count)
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
    }  // End of class Stop_Request

    /// <summary>
    /// Attribute order has no effect. This class gets the same Obsolete and Response marking as its
    /// request gets with the order reversed.
    /// </summary>
    [Obsolete]
    [Response]
    public class Stop_Response : DeviceResponse<Stop_Response>
    {
        public const byte Id = 2;

        public Stop_Response()
        {
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override String Func_Name
        {
            get { return @"Stop"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 14; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return (TU16)(ushort)0; }
        }

        /// <summary>
        /// Empty payload, like the request.
        /// </summary>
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

        public override void ParseBinaryStream(BinaryReader reader, int count)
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
    }  // End of class Stop_Response

    /// <summary>
    /// Parameterless request: the function number 9 is the whole message content.
    /// </summary>
    [Request]
    public class ChangeFace_Request : DeviceRequest<ChangeFace_Request>
    {
        public const byte Id = 9;

        public ChangeFace_Request()
        {
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override String Func_Name
        {
            get { return @"ChangeFace"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 14; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return (TU16)(ushort)0; }
        }

        /// <summary>
        /// Writes nothing, so the request's wire body is empty.
        /// </summary>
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

        public override void ParseBinaryStream(BinaryReader reader, int count)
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
    }  // End of class ChangeFace_Request

    /// <summary>
    /// Acknowledgement for ChangeFace, with no payload in either direction.
    /// </summary>
    [Response]
    public class ChangeFace_Response : DeviceResponse<ChangeFace_Response>
    {
        public const byte Id = 9;

        public ChangeFace_Response()
        {
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override String Func_Name
        {
            get { return @"ChangeFace"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 14; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return (TU16)(ushort)0; }
        }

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
        /// Completes without reading, which matches the empty body that ToBinaryStream writes.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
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
    }  // End of class ChangeFace_Response

    /// <summary>
    /// Empty query. The value it asks for comes back in GetTiltCompensation_Response under the same
    /// number, 7.
    /// </summary>
    [Request]
    public class GetTiltCompensation_Request : DeviceRequest<GetTiltCompensation_Request>
    {
        public const byte Id = 7;

        public GetTiltCompensation_Request()
        {
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override String Func_Name
        {
            get { return @"GetTiltCompensation"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 14; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return (TU16)(ushort)0; }
        }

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

        public override void ParseBinaryStream(BinaryReader reader, int count)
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
    }  // End of class GetTiltCompensation_Request

    /// <summary>
    /// Response whose only payload is one State value, encoded and decoded through
    /// CalrivoSerializeRoot's generic enum helpers.
    /// </summary>
    [Response]
    public class GetTiltCompensation_Response : DeviceResponse<GetTiltCompensation_Response>
    {
        public const byte Id = 7;


        /// <summary>
        /// Holds the value returned to the caller. It starts at the enum's zero value until a parse
        /// or the setter replaces it.
        /// </summary>
        State state;

        public GetTiltCompensation_Response()
        {
            // The cast compiles even if State defines no member equal to 0, so a
            // default-constructed response may hold an unnamed value.
            this.state = (State)0;
        }

        public GetTiltCompensation_Response(State state)
        {
            this.state = state;
        }

        // Properties
        public State State
        {
            // The property and its type are both named State, and C# resolves which one is meant
            // from context.
            set { state = value; }
            get { return state; }

        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override String Func_Name
        {
            get { return @"GetTiltCompensation"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 14; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return (TU16)(ushort)0; }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {

                // The on-wire size and form of the enum are decided inside WriteEnum. ReadEnum
                // must be called with the same type argument, State, for the bytes to match.
                CalrivoSerializeRoot.WriteEnum<State>(state, writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {

                // ReadEnum's result is cast back to State. This code does not check whether the
                // value is a defined member.
                state = (State)CalrivoSerializeRoot.ReadEnum<State>(reader);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // On failure, state keeps whatever value it held before the parse began.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }  // End of class GetTiltCompensation_Response

    /// <summary>
    /// Empty query, answered by GetPrismTarget_Response with number 13.
    /// </summary>
    [Request]
    public class GetPrismTarget_Request : DeviceRequest<GetPrismTarget_Request>
    {
        public const byte Id = 13;

        public GetPrismTarget_Request()
        {
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override String Func_Name
        {
            get { return @"GetPrismTarget"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 14; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return (TU16)(ushort)0; }
        }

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

        public override void ParseBinaryStream(BinaryReader reader, int count)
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
    }  // End of class GetPrismTarget_Request

    /// <summary>
    /// Response that carries one PrismTarget, which serializes itself.
    /// </summary>
    [Response]
    public class GetPrismTarget_Response : DeviceResponse<GetPrismTarget_Response>
    {
        public const byte Id = 13;


        /// <summary>
        /// Replaced wholesale by each successful parse and by the setter.
        /// </summary>
        PrismTarget prismTarget;

        public GetPrismTarget_Response()
        {
            // Starts with a fresh instance, so ToBinaryStream has an object to call on a
            // default-constructed response.
            prismTarget = new PrismTarget();
        }

        /// <summary>
        /// Keeps the passed instance itself, so later changes to that object show up in what this
        /// response writes.
        /// </summary>
        public GetPrismTarget_Response(PrismTarget prismTarget)
        {
            this.prismTarget = prismTarget;
        }

        // Properties
        public PrismTarget PrismTarget
        {
            set { prismTarget = value; }
            get { return prismTarget; }

        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override String Func_Name
        {
            get { return @"GetPrismTarget"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 14; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return (TU16)(ushort)0; }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {

                // Delegates entirely to PrismTarget's own writer; the response adds no header or
                // length of its own.
                prismTarget.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {

                // Through out, UnPack gives the field a value it produces itself. The callee
                // cannot read the previous instance through that parameter, so nothing is merged
                // into the old object.
                Globals.UnPack(reader, out prismTarget);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }  // End of class GetPrismTarget_Response

    /// <summary>
    /// Request carrying a DrTarget. It is the only pair here whose DefaultTimeOut is not 0.
    /// </summary>
    [Request]
    public class SetActiveTargetDr_Request : DeviceRequest<SetActiveTargetDr_Request>
    {
        public const byte Id = 10;


        /// <summary>
        /// Same type that GetDrTarget_Response returns, so both use DrTarget's own write and
        /// Globals.UnPack read, and a value read from one can be sent back in the other.
        /// </summary>
        DrTarget drTarget;

        public SetActiveTargetDr_Request()
        {
            // Fresh DrTarget so a request built with the parameterless constructor can still be
            // written.
            drTarget = new DrTarget();
        }

        public SetActiveTargetDr_Request(DrTarget drTarget)
        {
            this.drTarget = drTarget;
        }

        // Properties
        public DrTarget DrTarget
        {
            set { drTarget = value; }
            get { return drTarget; }

        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override String Func_Name
        {
            get { return @"SetActiveTargetDr"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 14; }
        }

        public override TU16 DefaultTimeOut
        {
            // 5 here and in SetActiveTargetDr_Response; every other class in this file returns 0.
            get { return (TU16)(ushort)5; }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {

                // The payload is exactly what DrTarget.ToBinaryStream writes, with no framing
                // added here.
                drTarget.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {

                // Uses the same UnPack overload family as the response classes; the overload is
                // chosen from the DrTarget type of the out field.
                Globals.UnPack(reader, out drTarget);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }  // End of class SetActiveTargetDr_Request

    /// <summary>
    /// Acknowledgement with no body, but it keeps the same DefaultTimeOut of 5 as its request.
    /// </summary>
    [Response]
    public class SetActiveTargetDr_Response : DeviceResponse<SetActiveTargetDr_Response>
    {
        public const byte Id = 10;

        public SetActiveTargetDr_Response()
        {
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override String Func_Name
        {
            get { return @"SetActiveTargetDr"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 14; }
        }

        public override TU16 DefaultTimeOut
        {
            // Matches the request's value, so either half reports the same timeout for this
            // function.
            get { return (TU16)(ushort)5; }
        }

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

        public override void ParseBinaryStream(BinaryReader reader, int count)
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
    }  // End of class SetActiveTargetDr_Response

    /// <summary>
    /// Empty query numbered 11. The target comes back in GetDrTarget_Response.
    /// </summary>
    [Request]
    public class GetDrTarget_Request : DeviceRequest<GetDrTarget_Request>
    {
        public const byte Id = 11;

        public GetDrTarget_Request()
        {
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override String Func_Name
        {
            get { return @"GetDrTarget"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 14; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return (TU16)(ushort)0; }
        }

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

        public override void ParseBinaryStream(BinaryReader reader, int count)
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
    }  // End of class GetDrTarget_Request

    /// <summary>
    /// Response carrying a DrTarget in the same layout that SetActiveTargetDr_Request sends.
    /// </summary>
    [Response]
    public class GetDrTarget_Response : DeviceResponse<GetDrTarget_Response>
    {
        public const byte Id = 11;


        DrTarget drTarget;

        public GetDrTarget_Response()
        {
            // A default instance, so writing an unfilled response still produces a DrTarget body.
            drTarget = new DrTarget();
        }

        public GetDrTarget_Response(DrTarget drTarget)
        {
            this.drTarget = drTarget;
        }

        // Properties
        public DrTarget DrTarget
        {
            set { drTarget = value; }
            get { return drTarget; }

        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override String Func_Name
        {
            get { return @"GetDrTarget"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 14; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return (TU16)(ushort)0; }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {

                // Writing and parsing both go through DrTarget, so the byte layout is defined in
                // one place for both directions.
                drTarget.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {

                // If UnPack throws, drTarget keeps its previous value and Parsed becomes Failed.
                Globals.UnPack(reader, out drTarget);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }  // End of class GetDrTarget_Response

    /// <summary>
    /// Request whose single enum field selects how status reporting starts. Numbers 20 and 21 pair
    /// it with StopInstrumentStatus.
    /// </summary>
    [Request]
    public class StartInstrumentStatus_Request : DeviceRequest<StartInstrumentStatus_Request>
    {
        public const byte Id = 20;


        /// <summary>
        /// An InstrumentStatusMode written with the same enum helpers as
        /// GetTiltCompensation_Response.
        /// </summary>
        InstrumentStatusMode mode;

        public StartInstrumentStatus_Request()
        {
            // Zero value of the enum, which may not be a named member.
            this.mode = (InstrumentStatusMode)0;
        }

        public StartInstrumentStatus_Request(InstrumentStatusMode mode)
        {
            this.mode = mode;
        }

        // Properties
        public InstrumentStatusMode Mode
        {
            set { mode = value; }
            get { return mode; }

        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override String Func_Name
        {
            get { return @"StartInstrumentStatus"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 14; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return (TU16)(ushort)0; }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {

                // WriteEnum decides the byte form. Parsing must call ReadEnum with
                // InstrumentStatusMode so both sides read the same width.
                CalrivoSerializeRoot.WriteEnum<InstrumentStatusMode>(mode, writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {

                // The cast restores the enum type, and no range check is applied, so any value the
                // helper returns is stored.
                mode = (InstrumentStatusMode)CalrivoSerializeRoot.ReadEnum<InstrumentStatusMode>(reader);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }  // End of class StartInstrumentStatus_Request

    /// <summary>
    /// Acknowledgement with no payload. Any status data reported afterwards is not part of this
    /// class.
    /// </summary>
    [Response]
    public class StartInstrumentStatus_Response : DeviceResponse<StartInstrumentStatus_Response>
    {
        public const byte Id = 20;

        public StartInstrumentStatus_Response()
        {
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override String Func_Name
        {
            get { return @"StartInstrumentStatus"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 14; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return (TU16)(ushort)0; }
        }

        /// <summary>
        /// Writes zero bytes.
        /// </summary>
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

        public override void ParseBinaryStream(BinaryReader reader, int count)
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
    }  // End of class StartInstrumentStatus_Response

    /// <summary>
    /// Parameterless counterpart to StartInstrumentStatus_Request, numbered 21.
    /// </summary>
    [Request]
    public class StopInstrumentStatus_Request : DeviceRequest<StopInstrumentStatus_Request>
    {
        public const byte Id = 21;

        public StopInstrumentStatus_Request()
        {
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override String Func_Name
        {
            get { return @"StopInstrumentStatus"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 14; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return (TU16)(ushort)0; }
        }

        /// <summary>
        /// Empty body; the function number is the whole message.
        /// </summary>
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

        public override void ParseBinaryStream(BinaryReader reader, int count)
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
    }  // End of class StopInstrumentStatus_Request

    /// <summary>
    /// Acknowledgement for StopInstrumentStatus with no fields.
    /// </summary>
    [Response]
    public class StopInstrumentStatus_Response : DeviceResponse<StopInstrumentStatus_Response>
    {
        public const byte Id = 21;

        public StopInstrumentStatus_Response()
        {
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override String Func_Name
        {
            get { return @"StopInstrumentStatus"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 14; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return (TU16)(ushort)0; }
        }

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
        /// Always completes, because no bytes are expected.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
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
    }  // End of class StopInstrumentStatus_Response

    /// <summary>
    /// Obsolete request carrying two TS8 values, hSpeed then vSpeed, in that fixed wire order.
    /// </summary>
    [Request]
    [Obsolete]
    public class JoystickTurn_Request : DeviceRequest<JoystickTurn_Request>
    {
        public const byte Id = 22;


        /// <summary>
        /// Both fields start as new TS8 instances and are changed only through the properties, the
        /// constructor and the parse.
        /// </summary>
        TS8 hSpeed;
        TS8 vSpeed;

        public JoystickTurn_Request()
        {
            hSpeed = new TS8();
            vSpeed = new TS8();
        }

        /// <summary>
        /// Stores both arguments unchanged, with no limits enforced on the values.
        /// </summary>
        public JoystickTurn_Request(TS8 hSpeed, TS8 vSpeed)
        {
            this.hSpeed = hSpeed;
            this.vSpeed = vSpeed;
        }

        // Properties
        public TS8 HSpeed
        {
            set { hSpeed = value; }
            get { return hSpeed; }

        }

        public TS8 VSpeed
        {
            set { vSpeed = value; }
            get { return vSpeed; }

        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override String Func_Name
        {
            get { return @"JoystickTurn"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 14; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return (TU16)(ushort)0; }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            // Horizontal speed is written before vertical speed, and ParseBinaryStream reads them
            // in that same order.
            try
            {

                ((DeviceValueType)hSpeed).ToBinaryStream(writer);
                ((DeviceValueType)vSpeed).ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {

                // Each read assigns its field directly, so a failure on vSpeed leaves hSpeed
                // already updated.
                Globals.UnPack(reader, out hSpeed);
                Globals.UnPack(reader, out vSpeed);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }  // End of class JoystickTurn_Request

    /// <summary>
    /// Obsolete acknowledgement for JoystickTurn with an empty body, numbered 22 like its request.
    /// </summary>
    [Response]
    [Obsolete]
    public class JoystickTurn_Response : DeviceResponse<JoystickTurn_Response>
    {
        public const byte Id = 22;

        public JoystickTurn_Response()
        {
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override String Func_Name
        {
            get { return @"JoystickTurn"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 14; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return (TU16)(ushort)0; }
        }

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
        /// Completes without reading, which matches the empty payload ToBinaryStream writes.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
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
    }  // End of class JoystickTurn_Response

}  // End of namespace InstrumentManager
