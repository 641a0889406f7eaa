/*
 * Defines the request and response messages of one device command interface, each with a function
 * id, a name, interface id 21, a default timeout of 0 and IsInternal false. A request and a
 * response with the same name prefix share the same Id constant. The sending side calls
 * ToBinaryStream to write a message's fields in a fixed order. The receiving side calls
 * ParseBinaryStream, which reads the same fields in the same order and then sets Parsed to
 * Complete, or sets it to Failed and rethrows. Enums go through CalrivoSerializeRoot.WriteEnum and
 * ReadEnum; device value types use their own ToBinaryStream on write and Globals.UnPack on read.
 * Commands with no payload in one direction write nothing and only mark themselves parsed.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Sally.Mx35Test;

namespace Brimeto.Sally.EdmTest
{
    /// <summary>
    /// Response under function id 103 whose whole payload is one FatPowerState value; the base type
    /// takes the class itself as its generic argument.
    /// </summary>
    [Response]
    public class GetFatPowerState_Response : DeviceResponse<GetFatPowerState_Response>
    {
        #region Constructors

        /// <summary>
        /// Public const, so code handling a received frame can compare its function id against
        /// GetFatPowerState_Response.Id without creating an instance; Func_Id returns this same
        /// number.
        /// </summary>
        public const byte Id = 103;

        /// <summary>
        /// Casting 0 gives the enum's zero value, which is valid even if FatPowerState names no
        /// member with value 0.
        /// </summary>
        public GetFatPowerState_Response()
        {
            state = (FatPowerState)0;
        }

        /// <summary>
        /// Stores the given state unchanged; no range check is made, so any FatPowerState value,
        /// named or not, is later written as is.
        /// </summary>
        public GetFatPowerState_Response(FatPowerState state)
        {
            this.state = state;
        }

        #endregion

        #region Properties
        
        public FatPowerState State
        {
            get { return state; }
            set { state = value; }
        }
        
        #endregion

        #region Device Request/Response Specific Properties
        
        /// <summary>
        /// The DefaultValue attribute matches the constant false the getter returns, so
        /// System.ComponentModel tooling sees this property as always at its default.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override string Func_Name
        {
            get { return "GetFatPowerState"; }
        }

        /// <summary>
        /// Every message in this file reports interface 21, so Func_Id alone tells them apart
        /// within the interface.
        /// </summary>
        public override byte Func_InterfaceId
        {
            get { return 21; }
        }

        /// <summary>
        /// The int literal 0 becomes a TU16 through an implicit conversion defined on TU16; how a
        /// zero timeout is treated is left to whoever reads DefaultTimeOut.
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            get { return 0; }
        }

        #endregion

        #region Serialization/Deserialization Methods

        /// <summary>
        /// Exceptions from the writer reach the caller unchanged; unlike ParseBinaryStream, the
        /// catch here touches no Parsed state.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The wire payload is the enum alone, written by CalrivoSerializeRoot. Its byte width
                // is decided there, not here, so ParseBinaryStream has to read it back through the
                // matching ReadEnum.
                CalrivoSerializeRoot.WriteEnum<FatPowerState>(state, writer);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// count is not used; ReadEnum alone decides how many bytes are consumed, so any bytes
        /// after the enum are left in the reader for the caller.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
		    try
		    {
                // The assignment runs only after ReadEnum returns, so if the read throws, state
                // keeps its previous value.
                state = (FatPowerState)CalrivoSerializeRoot.ReadEnum<FatPowerState>(reader);

                this.Parsed = ParsedStatus.Complete;
            }
		    catch (System.Exception)
		    {
                // Parsed is set to Failed before rethrowing, so a caller that catches the
                // exception can still see that this message holds no valid data.
                this.Parsed = ParsedStatus.Failed;
                throw;
		    }
	    }
        
        #endregion

        # region Fields 

        private FatPowerState state;
        
        # endregion
    }

    /// <summary>
    /// Request under id 104 that sends an SrxAdId followed by an 8-bit read mask; its empty-payload
    /// reply is SetSrxAdMonitorReadSequence_Response.
    /// </summary>
    [Request]
    public class SetSrxAdMonitorReadSequence_Request : DeviceRequest<SetSrxAdMonitorReadSequence_Request>
    {
        #region Constructors

        public const byte Id = 104;

        public SetSrxAdMonitorReadSequence_Request()
        {
            // Defaults to Adc1 and a freshly constructed TU8, so ToBinaryStream has a non-null
            // mask to write even if no property is set.
            adc = SrxAdId.Adc1;
            readMask = new TU8();
        }

        /// <summary>
        /// Both values are stored as given; the mask is not checked against the ADC chosen.
        /// </summary>
        public SetSrxAdMonitorReadSequence_Request(SrxAdId adc, TU8 readMask)
        {
            this.adc = adc;
            this.readMask = readMask;
        }

        #endregion

        #region Properties
        
        /// <summary>
        /// Changing Adc changes only the first field on the wire; the mask that follows it is
        /// unaffected.
        /// </summary>
        public SrxAdId Adc
        {
            get { return adc; }
            set { adc = value; }
        }
        
        public TU8 ReadMask
        {
            get { return readMask; }
            set { readMask = value; }
        }
        
        #endregion

        #region Device Request/Response Specific Properties
        
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override string Func_Name
        {
            get { return "SetSrxAdMonitorReadSequence"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 21; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return 0; }
        }

        #endregion

        #region Serialization/Deserialization Methods

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The enum is written with CalrivoSerializeRoot and the mask through its own
                // DeviceValueType serializer. Both sides of the link must agree on this order.
                CalrivoSerializeRoot.WriteEnum<SrxAdId>(adc, writer);
                ((DeviceValueType)readMask).ToBinaryStream(writer);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads in the order the writer wrote: the enum first, then the TU8 mask through
        /// Globals.UnPack.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
		    try
		    {
                adc = (SrxAdId)CalrivoSerializeRoot.ReadEnum<SrxAdId>(reader);
                // If UnPack throws, adc has already been overwritten by the new value, while
                // Parsed ends up Failed.
                Globals.UnPack<TU8>(reader, out readMask);

                this.Parsed = ParsedStatus.Complete;
            }
		    catch (System.Exception)
		    {
                this.Parsed = ParsedStatus.Failed;
                throw;
		    }
	    }
        
        #endregion

        # region Fields 

        /// <summary>
        /// First field of the payload; its encoded width comes from CalrivoSerializeRoot.
        /// </summary>
        private SrxAdId adc;
        /// <summary>
        /// Second field of the payload, written through its DeviceValueType serializer.
        /// </summary>
        private TU8 readMask;
        
        # endregion
    }

    /// <summary>
    /// Acknowledgement for id 104 with no payload in either direction.
    /// </summary>
    [Response]
    public class SetSrxAdMonitorReadSequence_Response : DeviceResponse<SetSrxAdMonitorReadSequence_Response>
    {
        #region Constructors

        public const byte Id = 104;

        public SetSrxAdMonitorReadSequence_Response()
        {
        }

        #endregion

        #region Device Request/Response Specific Properties
        
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override string Func_Name
        {
            get { return "SetSrxAdMonitorReadSequence"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 21; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return 0; }
        }

        #endregion

        #region Serialization/Deserialization Methods

        /// <summary>
        /// The try block is empty, so nothing is written for this response.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Marks the message Complete without reading; since count is ignored, any bytes that
        /// arrive with this id are not consumed here.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
		    try
		    {
                this.Parsed = ParsedStatus.Complete;
            }
		    catch (System.Exception)
		    {
                this.Parsed = ParsedStatus.Failed;
                throw;
		    }
	    }
        
        #endregion

    }

    /// <summary>
    /// Request under id 105 whose payload is a single SrxAdId; the matching response returns the
    /// channel data.
    /// </summary>
    [Request]
    public class SrxAdMonitorReadSequence_Request : DeviceRequest<SrxAdMonitorReadSequence_Request>
    {
        #region Constructors

        public const byte Id = 105;

        public SrxAdMonitorReadSequence_Request()
        {
            // Adc1 is the default, so a request built with no arguments addresses Adc1.
            adc = SrxAdId.Adc1;
        }

        public SrxAdMonitorReadSequence_Request(SrxAdId adc)
        {
            this.adc = adc;
        }

        #endregion

        #region Properties
        
        public SrxAdId Adc
        {
            get { return adc; }
            set { adc = value; }
        }
        
        #endregion

        #region Device Request/Response Specific Properties
        
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override string Func_Name
        {
            get { return "SrxAdMonitorReadSequence"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 21; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return 0; }
        }

        #endregion

        #region Serialization/Deserialization Methods

        /// <summary>
        /// Only the enum goes on the wire, in whatever width CalrivoSerializeRoot.WriteEnum uses,
        /// so the device side must decode it the same way.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                CalrivoSerializeRoot.WriteEnum<SrxAdId>(adc, writer);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
		    try
		    {
                // Reads back exactly the one enum the writer produced; adc changes only if
                // ReadEnum returns normally.
                adc = (SrxAdId)CalrivoSerializeRoot.ReadEnum<SrxAdId>(reader);

                this.Parsed = ParsedStatus.Complete;
            }
		    catch (System.Exception)
		    {
                this.Parsed = ParsedStatus.Failed;
                throw;
		    }
	    }
        
        #endregion

        # region Fields 

        private SrxAdId adc;
        
        # endregion
    }

    /// <summary>
    /// Response under id 105 carrying an array of Ad7997ChannelData; the whole array is written and
    /// read as one TArray value.
    /// </summary>
    [Response]
    public class SrxAdMonitorReadSequence_Response : DeviceResponse<SrxAdMonitorReadSequence_Response>
    {
        #region Constructors

        public const byte Id = 105;

        public SrxAdMonitorReadSequence_Response()
        {
            // The field starts as a new, non-null TArray, so ToBinaryStream can run on a freshly
            // created response without a null dereference.
            adData = new Brimeto.Types.TArray<Ad7997ChannelData>();
        }

        /// <summary>
        /// The TArray passed in is stored directly; a null argument would make ToBinaryStream throw
        /// a NullReferenceException at adData.ToBinaryStream.
        /// </summary>
        public SrxAdMonitorReadSequence_Response(TArray<Ad7997ChannelData> adData)
        {
            this.adData = adData;
        }

        #endregion

        #region Properties
        
        /// <summary>
        /// Both casts need user-defined conversions between TArray and a plain array; whether they
        /// copy the elements or share them is decided inside TArray.
        /// </summary>
        public Ad7997ChannelData[] AdData
        {
            get { return (Ad7997ChannelData[])adData; }
            set { adData = (TArray<Ad7997ChannelData>)value; }
        }
        
        #endregion

        #region Device Request/Response Specific Properties
        
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override string Func_Name
        {
            get { return "SrxAdMonitorReadSequence"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 21; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return 0; }
        }

        #endregion

        #region Serialization/Deserialization Methods

        /// <summary>
        /// Any length prefix and the element layout come from TArray's own serializer, not from
        /// this method.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                adData.ToBinaryStream(writer);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Globals.UnPack builds the whole TArray from the reader; count is not passed on, so the
        /// array's length comes only from what UnPack reads.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
		    try
		    {
                Globals.UnPack<TArray<Ad7997ChannelData>>(reader, out adData);

                this.Parsed = ParsedStatus.Complete;
            }
		    catch (System.Exception)
		    {
                this.Parsed = ParsedStatus.Failed;
                throw;
		    }
	    }
        
        #endregion

        # region Fields 

        /// <summary>
        /// Sole payload field, read and written only through TArray's serializer.
        /// </summary>
        private TArray<Ad7997ChannelData> adData;
        
        # endregion
    }

    /// <summary>
    /// Request under id 106 whose payload is only an 8-bit read mask; unlike the SRX variant under
    /// id 104, it sends no ADC selector.
    /// </summary>
    [Request]
    public class SetFatAdMonitorReadSequence_Request : DeviceRequest<SetFatAdMonitorReadSequence_Request>
    {
        #region Constructors

        public const byte Id = 106;

        public SetFatAdMonitorReadSequence_Request()
        {
            // A new TU8 keeps readMask non-null, so the cast and write in ToBinaryStream work on a
            // default-built request.
            readMask = new TU8();
        }

        public SetFatAdMonitorReadSequence_Request(TU8 readMask)
        {
            this.readMask = readMask;
        }

        #endregion

        #region Properties
        
        public TU8 ReadMask
        {
            get { return readMask; }
            set { readMask = value; }
        }
        
        #endregion

        #region Device Request/Response Specific Properties
        
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override string Func_Name
        {
            get { return "SetFatAdMonitorReadSequence"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 21; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return 0; }
        }

        #endregion

        #region Serialization/Deserialization Methods

        /// <summary>
        /// The payload is the single mask, written through the DeviceValueType cast so TU8's own
        /// serializer sets the byte layout.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                ((DeviceValueType)readMask).ToBinaryStream(writer);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Mirrors the writer: one TU8 through Globals.UnPack, then Complete.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
		    try
		    {
                Globals.UnPack<TU8>(reader, out readMask);

                this.Parsed = ParsedStatus.Complete;
            }
		    catch (System.Exception)
		    {
                this.Parsed = ParsedStatus.Failed;
                throw;
		    }
	    }
        
        #endregion

        # region Fields 

        private TU8 readMask;
        
        # endregion
    }

    /// <summary>
    /// Acknowledgement for id 106 with no payload; both serialization methods do no I/O.
    /// </summary>
    [Response]
    public class SetFatAdMonitorReadSequence_Response : DeviceResponse<SetFatAdMonitorReadSequence_Response>
    {
        #region Constructors

        public const byte Id = 106;

        public SetFatAdMonitorReadSequence_Response()
        {
        }

        #endregion

        #region Device Request/Response Specific Properties
        
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override string Func_Name
        {
            get { return "SetFatAdMonitorReadSequence"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 21; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return 0; }
        }

        #endregion

        #region Serialization/Deserialization Methods

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Nothing is read, and count is ignored, so the message is Complete as soon as this method
        /// is called.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
		    try
		    {
                this.Parsed = ParsedStatus.Complete;
            }
		    catch (System.Exception)
		    {
                this.Parsed = ParsedStatus.Failed;
                throw;
		    }
	    }
        
        #endregion

    }

    /// <summary>
    /// Request under id 107 with an empty payload; the data comes back in
    /// FatAdMonitorReadSequence_Response.
    /// </summary>
    [Request]
    public class FatAdMonitorReadSequence_Request : DeviceRequest<FatAdMonitorReadSequence_Request>
    {
        #region Constructors

        public const byte Id = 107;

        public FatAdMonitorReadSequence_Request()
        {
        }

        #endregion

        #region Device Request/Response Specific Properties
        
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override string Func_Name
        {
            get { return "FatAdMonitorReadSequence"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 21; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return 0; }
        }

        #endregion

        #region Serialization/Deserialization Methods

        /// <summary>
        /// The request body is empty; only the function and interface ids identify it.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
		    try
		    {
                this.Parsed = ParsedStatus.Complete;
            }
		    catch (System.Exception)
		    {
                this.Parsed = ParsedStatus.Failed;
                throw;
		    }
	    }
        
        #endregion

    }

    /// <summary>
    /// Response under id 107 with the same layout as SrxAdMonitorReadSequence_Response: one TArray
    /// of Ad7997ChannelData; only its Id and Func_Name differ.
    /// </summary>
    [Response]
    public class FatAdMonitorReadSequence_Response : DeviceResponse<FatAdMonitorReadSequence_Response>
    {
        #region Constructors

        public const byte Id = 107;

        public FatAdMonitorReadSequence_Response()
        {
            // A non-null empty TArray, so serializing a default instance does not fail on adData.
            adData = new Brimeto.Types.TArray<Ad7997ChannelData>();
        }

        public FatAdMonitorReadSequence_Response(TArray<Ad7997ChannelData> adData)
        {
            this.adData = adData;
        }

        #endregion

        #region Properties
        
        /// <summary>
        /// Goes through TArray's conversion operators in both directions, as in the id 105
        /// response.
        /// </summary>
        public Ad7997ChannelData[] AdData
        {
            get { return (Ad7997ChannelData[])adData; }
            set { adData = (TArray<Ad7997ChannelData>)value; }
        }
        
        #endregion

        #region Device Request/Response Specific Properties
        
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override string Func_Name
        {
            get { return "FatAdMonitorReadSequence"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 21; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return 0; }
        }

        #endregion

        #region Serialization/Deserialization Methods

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                adData.ToBinaryStream(writer);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The array is read whole by Globals.UnPack; when it fails, Parsed is set to Failed and
        /// the exception is rethrown.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
		    try
		    {
                Globals.UnPack<TArray<Ad7997ChannelData>>(reader, out adData);

                this.Parsed = ParsedStatus.Complete;
            }
		    catch (System.Exception)
		    {
                this.Parsed = ParsedStatus.Failed;
                throw;
		    }
	    }
        
        #endregion

        # region Fields 

        private TArray<Ad7997ChannelData> adData;
        
        # endregion
    }

    /// <summary>
    /// Request under id 68 with the same payload as the id 106 request: a single TU8 read mask.
    /// </summary>
    [Request]
    public class SetFatAdMonitor2ReadSequence_Request : DeviceRequest<SetFatAdMonitor2ReadSequence_Request>
    {
        #region Constructors

        /// <summary>
        /// Id 68 lies outside the 103 to 110 run used by the other messages here; the request and
        /// its response must still agree on it.
        /// </summary>
        public const byte Id = 68;

        public SetFatAdMonitor2ReadSequence_Request()
        {
            readMask = new TU8();
        }

        public SetFatAdMonitor2ReadSequence_Request(TU8 readMask)
        {
            this.readMask = readMask;
        }

        #endregion

        #region Properties
        
        public TU8 ReadMask
        {
            get { return readMask; }
            set { readMask = value; }
        }
        
        #endregion

        #region Device Request/Response Specific Properties
        
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override string Func_Name
        {
            get { return "SetFatAdMonitor2ReadSequence"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 21; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return 0; }
        }

        #endregion

        #region Serialization/Deserialization Methods

        /// <summary>
        /// Writes the single mask, the same bytes the id 106 request would write for an equal mask.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                ((DeviceValueType)readMask).ToBinaryStream(writer);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads the one TU8 back in the order it was written.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
		    try
		    {
                Globals.UnPack<TU8>(reader, out readMask);

                this.Parsed = ParsedStatus.Complete;
            }
		    catch (System.Exception)
		    {
                this.Parsed = ParsedStatus.Failed;
                throw;
		    }
	    }
        
        #endregion

        # region Fields 

        private TU8 readMask;
        
        # endregion
    }

    /// <summary>
    /// Acknowledgement for id 68 with no payload.
    /// </summary>
    [Response]
    public class SetFatAdMonitor2ReadSequence_Response : DeviceResponse<SetFatAdMonitor2ReadSequence_Response>
    {
        #region Constructors

        public const byte Id = 68;

        public SetFatAdMonitor2ReadSequence_Response()
        {
        }

        #endregion

        #region Device Request/Response Specific Properties
        
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override string Func_Name
        {
            get { return "SetFatAdMonitor2ReadSequence"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 21; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return 0; }
        }

        #endregion

        #region Serialization/Deserialization Methods

        /// <summary>
        /// Empty body: no bytes are written.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
		    try
		    {
                this.Parsed = ParsedStatus.Complete;
            }
		    catch (System.Exception)
		    {
                this.Parsed = ParsedStatus.Failed;
                throw;
		    }
	    }
        
        #endregion

    }

    /// <summary>
    /// Request under id 69 with an empty payload; the data comes back in
    /// FatAdMonitor2ReadSequence_Response.
    /// </summary>
    [Request]
    public class FatAdMonitor2ReadSequence_Request : DeviceRequest<FatAdMonitor2ReadSequence_Request>
    {
        #region Constructors

        public const byte Id = 69;

        public FatAdMonitor2ReadSequence_Request()
        {
        }

        #endregion

        #region Device Request/Response Specific Properties
        
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override string Func_Name
        {
            get { return "FatAdMonitor2ReadSequence"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 21; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return 0; }
        }

        #endregion

        #region Serialization/Deserialization Methods

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// With no fields, parsing only sets Parsed to Complete.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
		    try
		    {
                this.Parsed = ParsedStatus.Complete;
            }
		    catch (System.Exception)
		    {
                this.Parsed = ParsedStatus.Failed;
                throw;
		    }
	    }
        
        #endregion

    }

    /// <summary>
    /// Response under id 69 carrying a TArray of Ad7997ChannelData, laid out the same way as the
    /// responses for ids 105 and 107.
    /// </summary>
    [Response]
    public class FatAdMonitor2ReadSequence_Response : DeviceResponse<FatAdMonitor2ReadSequence_Response>
    {
        #region Constructors

        public const byte Id = 69;

        public FatAdMonitor2ReadSequence_Response()
        {
            // Starts non-null so ToBinaryStream works before any data is assigned.
            adData = new Brimeto.Types.TArray<Ad7997ChannelData>();
        }

        public FatAdMonitor2ReadSequence_Response(TArray<Ad7997ChannelData> adData)
        {
            this.adData = adData;
        }

        #endregion

        #region Properties
        
        public Ad7997ChannelData[] AdData
        {
            get { return (Ad7997ChannelData[])adData; }
            set { adData = (TArray<Ad7997ChannelData>)value; }
        }
        
        #endregion

        #region Device Request/Response Specific Properties
        
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override string Func_Name
        {
            get { return "FatAdMonitor2ReadSequence"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 21; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return 0; }
        }

        #endregion

        #region Serialization/Deserialization Methods

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                adData.ToBinaryStream(writer);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// On failure, Parsed becomes Failed and the exception is rethrown to the caller.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
		    try
		    {
                Globals.UnPack<TArray<Ad7997ChannelData>>(reader, out adData);

                this.Parsed = ParsedStatus.Complete;
            }
		    catch (System.Exception)
		    {
                this.Parsed = ParsedStatus.Failed;
                throw;
		    }
	    }
        
        #endregion

        # region Fields 

        private TArray<Ad7997ChannelData> adData;
        
        # endregion
    }

    /// <summary>
    /// Request under id 108 with an empty body; the four connection flags come back in
    /// BoardStatus_Response.
    /// </summary>
    [Request]
    public class BoardStatus_Request : DeviceRequest<BoardStatus_Request>
    {
        #region Constructors

        public const byte Id = 108;

        public BoardStatus_Request()
        {
        }

        #endregion

        #region Device Request/Response Specific Properties
        
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override string Func_Name
        {
            get { return "BoardStatus"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 21; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return 0; }
        }

        #endregion

        #region Serialization/Deserialization Methods

        /// <summary>
        /// Nothing is written; the id alone selects the status query.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
		    try
		    {
                this.Parsed = ParsedStatus.Complete;
            }
		    catch (System.Exception)
		    {
                this.Parsed = ParsedStatus.Failed;
                throw;
		    }
	    }
        
        #endregion

    }

    /// <summary>
    /// Response under id 108 carrying four TBool connection flags, written and read in the fixed
    /// order srx, fat, rfe, gwi.
    /// </summary>
    [Response]
    public class BoardStatus_Response : DeviceResponse<BoardStatus_Response>
    {
        #region Constructors

        public const byte Id = 108;

        public BoardStatus_Response()
        {
            // Each flag gets its own TBool instance, so the four fields never share one object and
            // none is null on a default instance.
            srxConnected = new Brimeto.Types.TBool();
            fatConnected = new Brimeto.Types.TBool();
            rfeConnected = new Brimeto.Types.TBool();
            gwiConnected = new Brimeto.Types.TBool();
        }

        /// <summary>
        /// Arguments are stored in the order they are written to the wire, so passing them in a
        /// different order changes which flag the device side decodes.
        /// </summary>
        public BoardStatus_Response(TBool srxConnected, TBool fatConnected, TBool rfeConnected, TBool gwiConnected)
        {
            this.srxConnected = srxConnected;
            this.fatConnected = fatConnected;
            this.rfeConnected = rfeConnected;
            this.gwiConnected = gwiConnected;
        }

        #endregion

        #region Properties
        
        public TBool SrxConnected
        {
            get { return srxConnected; }
            set { srxConnected = value; }
        }
        
        public TBool FatConnected
        {
            get { return fatConnected; }
            set { fatConnected = value; }
        }
        
        public TBool RfeConnected
        {
            get { return rfeConnected; }
            set { rfeConnected = value; }
        }
        
        public TBool GwiConnected
        {
            get { return gwiConnected; }
            set { gwiConnected = value; }
        }
        
        #endregion

        #region Device Request/Response Specific Properties
        
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override string Func_Name
        {
            get { return "BoardStatus"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 21; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return 0; }
        }

        #endregion

        #region Serialization/Deserialization Methods

        public override void ToBinaryStream(BinaryWriter writer)
        {
            // All four fields are the same type, so writing them in a different order from
            // ParseBinaryStream would still parse without error, but each flag would land in the
            // wrong field.
            try
            {
                ((DeviceValueType)srxConnected).ToBinaryStream(writer);
                ((DeviceValueType)fatConnected).ToBinaryStream(writer);
                ((DeviceValueType)rfeConnected).ToBinaryStream(writer);
                ((DeviceValueType)gwiConnected).ToBinaryStream(writer);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
		    try
		    {
                // Fields are overwritten one at a time; if the third UnPack throws, srxConnected
                // and fatConnected already hold new values while Parsed becomes Failed.
                Globals.UnPack<TBool>(reader, out srxConnected);
                Globals.UnPack<TBool>(reader, out fatConnected);
                Globals.UnPack<TBool>(reader, out rfeConnected);
                Globals.UnPack<TBool>(reader, out gwiConnected);

                this.Parsed = ParsedStatus.Complete;
            }
		    catch (System.Exception)
		    {
                this.Parsed = ParsedStatus.Failed;
                throw;
		    }
	    }
        
        #endregion

        # region Fields 

        /// <summary>
        /// First flag on the wire; the other three follow in declaration order.
        /// </summary>
        private TBool srxConnected;
        private TBool fatConnected;
        private TBool rfeConnected;
        private TBool gwiConnected;
        
        # endregion
    }

    /// <summary>
    /// Request under id 109 with an empty body asking for the channel data returned in
    /// ReadMcp4728DacOnFatBoard_Response.
    /// </summary>
    [Request]
    public class ReadMcp4728DacOnFatBoard_Request : DeviceRequest<ReadMcp4728DacOnFatBoard_Request>
    {
        #region Constructors

        public const byte Id = 109;

        public ReadMcp4728DacOnFatBoard_Request()
        {
        }

        #endregion

        #region Device Request/Response Specific Properties
        
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override string Func_Name
        {
            get { return "ReadMcp4728DacOnFatBoard"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 21; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return 0; }
        }

        #endregion

        #region Serialization/Deserialization Methods

        /// <summary>
        /// No payload is written for this request.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
		    try
		    {
                this.Parsed = ParsedStatus.Complete;
            }
		    catch (System.Exception)
		    {
                this.Parsed = ParsedStatus.Failed;
                throw;
		    }
	    }
        
        #endregion

    }

    /// <summary>
    /// Response under id 109 holding a TArray of Mcp4728ChannelData, serialized as one unit by
    /// TArray.
    /// </summary>
    [Response]
    public class ReadMcp4728DacOnFatBoard_Response : DeviceResponse<ReadMcp4728DacOnFatBoard_Response>
    {
        #region Constructors

        public const byte Id = 109;

        public ReadMcp4728DacOnFatBoard_Response()
        {
            // A new empty TArray keeps channelData non-null for serialization of a default
            // instance.
            channelData = new Brimeto.Types.TArray<Mcp4728ChannelData>();
        }

        /// <summary>
        /// The array object is stored as given; later changes to it through another reference show
        /// up here too.
        /// </summary>
        public ReadMcp4728DacOnFatBoard_Response(TArray<Mcp4728ChannelData> channelData)
        {
            this.channelData = channelData;
        }

        #endregion

        #region Properties
        
        /// <summary>
        /// Converts through user-defined casts between TArray and a plain array, as the AdData
        /// properties of the ADC responses do.
        /// </summary>
        public Mcp4728ChannelData[] ChannelData
        {
            get { return (Mcp4728ChannelData[])channelData; }
            set { channelData = (TArray<Mcp4728ChannelData>)value; }
        }
        
        #endregion

        #region Device Request/Response Specific Properties
        
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override string Func_Name
        {
            get { return "ReadMcp4728DacOnFatBoard"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 21; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return 0; }
        }

        #endregion

        #region Serialization/Deserialization Methods

        /// <summary>
        /// The array's own serializer writes any length prefix and every element.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                channelData.ToBinaryStream(writer);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Globals.UnPack reads the whole array; count is not used to limit it.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
		    try
		    {
                Globals.UnPack<TArray<Mcp4728ChannelData>>(reader, out channelData);

                this.Parsed = ParsedStatus.Complete;
            }
		    catch (System.Exception)
		    {
                this.Parsed = ParsedStatus.Failed;
                throw;
		    }
	    }
        
        #endregion

        # region Fields 

        private TArray<Mcp4728ChannelData> channelData;
        
        # endregion
    }

    /// <summary>
    /// Request under id 110 that writes one channel value: a Mcp4728Channel enum followed by a
    /// TU16.
    /// </summary>
    [Request]
    public class WriteChannelDataToMcp4728OnFatBoard_Request : DeviceRequest<WriteChannelDataToMcp4728OnFatBoard_Request>
    {
        #region Constructors

        public const byte Id = 110;

        public WriteChannelDataToMcp4728OnFatBoard_Request()
        {
            // Defaults to ChannelA with a new TU16, so a request built with no arguments addresses
            // ChannelA.
            channel = Mcp4728Channel.ChannelA;
            value = new TU16();
        }

        /// <summary>
        /// The parameter named value hides the field, so this.value is needed to store it.
        /// </summary>
        public WriteChannelDataToMcp4728OnFatBoard_Request(Mcp4728Channel channel, TU16 value)
        {
            this.channel = channel;
            this.value = value;
        }

        #endregion

        #region Properties
        
        /// <summary>
        /// Inside this setter, value is the implicit setter argument, not the TU16 field of the
        /// same name.
        /// </summary>
        public Mcp4728Channel Channel
        {
            get { return channel; }
            set { channel = value; }
        }
        
        /// <summary>
        /// The getter has no implicit argument, so value there means the field; the setter's
        /// argument hides the field, so it writes through this.value.
        /// </summary>
        public TU16 Value
        {
            get { return value; }
            set { this.value = value; }
        }
        
        #endregion

        #region Device Request/Response Specific Properties
        
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override string Func_Name
        {
            get { return "WriteChannelDataToMcp4728OnFatBoard"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 21; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return 0; }
        }

        #endregion

        #region Serialization/Deserialization Methods

        /// <summary>
        /// Channel first, then the 16-bit value; ParseBinaryStream reads in the same order, and
        /// swapping them here would shift every byte the device decodes.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                CalrivoSerializeRoot.WriteEnum<Mcp4728Channel>(channel, writer);
                ((DeviceValueType)value).ToBinaryStream(writer);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
		    try
		    {
                // If ReadEnum throws, channel is unchanged; if the following UnPack throws,
                // channel has already been overwritten.
                channel = (Mcp4728Channel)CalrivoSerializeRoot.ReadEnum<Mcp4728Channel>(reader);
                Globals.UnPack<TU16>(reader, out value);

                this.Parsed = ParsedStatus.Complete;
            }
		    catch (System.Exception)
		    {
                this.Parsed = ParsedStatus.Failed;
                throw;
		    }
	    }
        
        #endregion

        # region Fields 

        /// <summary>
        /// First payload field, encoded by CalrivoSerializeRoot.
        /// </summary>
        private Mcp4728Channel channel;
        /// <summary>
        /// Second payload field, written through TU16's own serializer.
        /// </summary>
        private TU16 value;
        
        # endregion
    }
}
