/*
 * Defines the request and response bodies for a group of device functions on one interface, with
 * function Ids from 0x30 to 0x38. Each class reports its function Id, name, interface Id, timeout
 * and internal flag through overridden properties, and converts its own fields to and from a
 * binary stream. Where both a request and a response exist for a function, they share the same Id
 * constant and the same Func_Name string. ToBinaryStream writes fields in declaration order and
 * ParseBinaryStream reads them back in that same order. On success it sets Parsed to Complete; on
 * any exception it sets Parsed to Failed and rethrows. Functions with no payload write and read
 * nothing.
 */
using System;
using System.IO;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Sally.Edm;


namespace Brimeto.Sally.EdmTest
{
    /// <summary>SetLaserTrigDelay - Set the delay time for the TOF laser trigger in ps</summary>

    // Body Response
    [ResponseAttribute]
    public class SetLaserTrigDelay_Response : DeviceResponse<SetLaserTrigDelay_Response>
    {
        /// <summary>
        /// Func_Id returns this constant, so it is the function number this response reports.
        /// </summary>
        public const byte Id = 0x30;

        #region Default Constructor

        /// <summary>
        /// The body has no fields, so there is nothing to set up here.
        /// </summary>
        public SetLaserTrigDelay_Response() 
        {

        }
        #endregion


        #region Properties

        /// <summary>
        /// DefaultValue(false) is only metadata from System.ComponentModel; it does not set
        /// anything. The getter itself always returns false.
        /// </summary>
        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }
        /// <summary>
        /// The name matches the function name used by the other classes of the same function in
        /// this group.
        /// </summary>
        public override string Func_Name
        {
            get { return "SetLaserTrigDelay"; }
        }
        public override byte Func_InterfaceId
        {
            // Every class in this group returns the same interface Id, so messages here are told
            // apart by Func_Id and not by this value.
            get { return 0x15; }
        }
        public override TU16 DefaultTimeOut
        {
            // Returns zero; every class in the group uses this same value.
            get { return 0x00; }
        }

        #endregion

        #region Binary Serialize / Parse
        /// <summary>
        /// There are no fields, so nothing is written and the writer's position does not move. The
        /// catch rethrows with a bare throw, which keeps the original stack trace.
        /// </summary>
        public override void  ToBinaryStream(System.IO.BinaryWriter writer)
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
        /// Reads no bytes and marks the body Complete as soon as it is called.
        /// </summary>
        public override void  ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
 	        try
            {

                this.Parsed=ParsedStatus.Complete;
           }
           catch (System.Exception)
           {
               // Parsed is set before the exception leaves, so a caller that catches it can still
               // see the Failed state on this object.
               this.Parsed= ParsedStatus.Failed;
               throw;
           }
        }
        #endregion
    }


    /// <summary>GetLaserTrigDelay - Return the delay time for the TOF laser trigger in ps</summary>
    [RequestAttribute]
    public class GetLaserTrigDelay_Request : DeviceRequest<GetLaserTrigDelay_Request>
    {
        /// <summary>
        /// Same value as GetLaserTrigDelay_Response.Id. The request and the response of one
        /// function share an Id.
        /// </summary>
        public const byte Id = 0x31;

        #region Default Constructor


        #endregion


        #region Properties

        /// <summary>
        /// Only metadata, as in the other classes here. The getter returns false no matter what.
        /// </summary>
        [DefaultValue(false)]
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
            get { return "GetLaserTrigDelay"; }
        }
        public override byte Func_InterfaceId
        {
            get { return 0x15; }
        }
        public override TU16 DefaultTimeOut
        {
            get { return 0x00; }
        }

        #endregion

        #region Binary Serialize / Parse
        /// <summary>
        /// The request has no parameters, so its body is empty and no bytes reach the writer.
        /// </summary>
        public override void  ToBinaryStream(System.IO.BinaryWriter writer)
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
        /// An empty body needs no reads. Parsed becomes Complete whatever the reader holds.
        /// </summary>
        public override void  ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
 	        try
            {

                this.Parsed=ParsedStatus.Complete;
           }
           catch (System.Exception)
           {
               this.Parsed= ParsedStatus.Failed;
               throw;
           }
        }
        #endregion
    }

    // Body Response
    [ResponseAttribute]
    public class GetLaserTrigDelay_Response : DeviceResponse<GetLaserTrigDelay_Response>
    {
        /// <summary>
        /// Equal to GetLaserTrigDelay_Request.Id, which pairs this response with that request.
        /// </summary>
        public const byte Id = 0x31;
        /// <summary>
        /// The enum value is the whole response body. It is written and read with
        /// CalrivoSerializeRoot rather than Globals.UnPack.
        /// </summary>
        LaserTrigDelay delay;

        #region Default Constructor

        /// <summary>
        /// Starts at LaserTrigDelay.Delay0Ps, so a response built before any parse still holds a
        /// defined enum value.
        /// </summary>
        public GetLaserTrigDelay_Response() 
        {
               this.delay = LaserTrigDelay.Delay0Ps;
        }
        /// <summary>
        /// Stores the given delay as it is; nothing checks the value here.
        /// </summary>
        public GetLaserTrigDelay_Response(LaserTrigDelay delay)
        {
               this.delay = delay;
        }
        #endregion


        #region Properties
        /// <summary>
        /// Exposes the delay field directly. A value set here is what the next ToBinaryStream call
        /// writes.
        /// </summary>
        public LaserTrigDelay Delay
        {
           get{ return delay; }
           set{ delay= value;}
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
        public override string Func_Name
        {
            get { return "GetLaserTrigDelay"; }
        }
        public override byte Func_InterfaceId
        {
            get { return 0x15; }
        }
        public override TU16 DefaultTimeOut
        {
            get { return 0x00; }
        }

        #endregion

        #region Binary Serialize / Parse
        public override void  ToBinaryStream(System.IO.BinaryWriter writer)
        {
 	        try
            {
                // The enum goes through the generic WriteEnum helper, so the bytes match what
                // ReadEnum<LaserTrigDelay> expects in ParseBinaryStream.
                CalrivoSerializeRoot.WriteEnum<LaserTrigDelay>(this.delay, writer);
            }
            catch (System.Exception)
            {

                throw;
            }
 	        
        }

        public override void  ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
 	        try
            {
                // The result is cast back to LaserTrigDelay. If the read or the cast throws, delay
                // keeps its earlier value and Parsed becomes Failed.
                this.delay = (LaserTrigDelay)CalrivoSerializeRoot.ReadEnum<LaserTrigDelay>(reader);
                this.Parsed=ParsedStatus.Complete;
           }
           catch (System.Exception)
           {
               this.Parsed= ParsedStatus.Failed;
               throw;
           }
        }
        #endregion
    }


    /// <summary>DafneStatus - Get stats about some base camera attributes</summary>
    [RequestAttribute]
    public class DafneStatus_Request : DeviceRequest<DafneStatus_Request>
    {
        /// <summary>
        /// The request and response of DafneStatus both use this Id.
        /// </summary>
        public const byte Id = 0x32;

        #region Default Constructor


        #endregion


        #region Properties

        [DefaultValue(false)]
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
            get { return "DafneStatus"; }
        }
        public override byte Func_InterfaceId
        {
            get { return 0x15; }
        }
        public override TU16 DefaultTimeOut
        {
            get { return 0x00; }
        }

        #endregion

        #region Binary Serialize / Parse
        /// <summary>
        /// A status query with no arguments, so nothing is written.
        /// </summary>
        public override void  ToBinaryStream(System.IO.BinaryWriter writer)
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
        /// No body to read; the object is marked Complete at once.
        /// </summary>
        public override void  ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
 	        try
            {

                this.Parsed=ParsedStatus.Complete;
           }
           catch (System.Exception)
           {
               this.Parsed= ParsedStatus.Failed;
               throw;
           }
        }
        #endregion
    }

    // Body Response
    [ResponseAttribute]
    public class DafneStatus_Response : DeviceResponse<DafneStatus_Response>
    {
        /// <summary>
        /// Equal to DafneStatus_Request.Id.
        /// </summary>
        public const byte Id = 0x32;
        /// <summary>
        /// Five fields make up the body, in the order they are written and read: version, linkTime,
        /// then the three flags.
        /// </summary>
        TStringA version;
        TStringA linkTime;
        TBool adcCalibrationDone;
        TBool pll200MhzLocked;
        TBool pll500MhzLocked;

        #region Default Constructor

        /// <summary>
        /// Each field starts as a freshly constructed value, so every field holds a value before
        /// any parse or assignment.
        /// </summary>
        public DafneStatus_Response() 
        {
               this.version = new TStringA();
               this.linkTime = new TStringA();
               this.adcCalibrationDone = new TBool();
               this.pll200MhzLocked = new TBool();
               this.pll500MhzLocked = new TBool();
        }
        /// <summary>
        /// Stores the five arguments as given, in the same order as the body layout; nothing checks
        /// them.
        /// </summary>
        public DafneStatus_Response(TStringA version, TStringA linkTime, TBool adcCalibrationDone, TBool pll200MhzLocked, TBool pll500MhzLocked)
        {
               this.version = version;
               this.linkTime = linkTime;
               this.adcCalibrationDone = adcCalibrationDone;
               this.pll200MhzLocked = pll200MhzLocked;
               this.pll500MhzLocked = pll500MhzLocked;
        }
        #endregion


        #region Properties
        /// <summary>
        /// Direct access to the field. Replacing it changes what ToBinaryStream writes next.
        /// </summary>
        public TStringA Version
        {
           get{ return version; }
           set{ version= value;}
        }
        public TStringA LinkTime
        {
           get{ return linkTime; }
           set{ linkTime= value;}
        }
        public TBool AdcCalibrationDone
        {
           get{ return adcCalibrationDone; }
           set{ adcCalibrationDone= value;}
        }
        public TBool Pll200MhzLocked
        {
           get{ return pll200MhzLocked; }
           set{ pll200MhzLocked= value;}
        }
        public TBool Pll500MhzLocked
        {
           get{ return pll500MhzLocked; }
           set{ pll500MhzLocked= value;}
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
        public override string Func_Name
        {
            get { return "DafneStatus"; }
        }
        public override byte Func_InterfaceId
        {
            get { return 0x15; }
        }
        public override TU16 DefaultTimeOut
        {
            get { return 0x00; }
        }

        #endregion

        #region Binary Serialize / Parse
        public override void  ToBinaryStream(System.IO.BinaryWriter writer)
        {
 	        try
            {
                // The order of these five calls is the body layout. ParseBinaryStream reads in
                // exactly this order, so a change to one method must be made to the other, or
                // values land in the wrong fields.
                this.version.ToBinaryStream(writer);
                this.linkTime.ToBinaryStream(writer);
                this.adcCalibrationDone.ToBinaryStream(writer);
                this.pll200MhzLocked.ToBinaryStream(writer);
                this.pll500MhzLocked.ToBinaryStream(writer);
            }
            catch (System.Exception)
            {

                throw;
            }
 	        
        }

        public override void  ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
 	        try
            {
                // Each UnPack call reads the next field from the reader and assigns it through
                // out. For example, if the stream ends after linkTime, then version and linkTime
                // are replaced, the three flags keep their earlier values, and Parsed becomes
                // Failed.
                Globals.UnPack<TStringA>(reader, out version);
                Globals.UnPack<TStringA>(reader, out linkTime);
                Globals.UnPack<TBool>(reader, out adcCalibrationDone);
                Globals.UnPack<TBool>(reader, out pll200MhzLocked);
                Globals.UnPack<TBool>(reader, out pll500MhzLocked);
                // Reached only after all five reads succeed, so Complete means every field came
                // from this stream.
                this.Parsed=ParsedStatus.Complete;
           }
           catch (System.Exception)
           {
               this.Parsed= ParsedStatus.Failed;
               throw;
           }
        }
        #endregion
    }


    /// <summary>DoAdcCalibration - Adjust the offset level of ADCs</summary>
    [RequestAttribute]
    public class DoAdcCalibration_Request : DeviceRequest<DoAdcCalibration_Request>
    {
        /// <summary>
        /// The request and response of DoAdcCalibration both use this Id.
        /// </summary>
        public const byte Id = 0x33;

        #region Default Constructor


        #endregion


        #region Properties

        [DefaultValue(false)]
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
            // Same name string as DoAdcCalibration_Response, which keeps the pair consistent.
            get { return "DoAdcCalibration"; }
        }
        public override byte Func_InterfaceId
        {
            get { return 0x15; }
        }
        public override TU16 DefaultTimeOut
        {
            get { return 0x00; }
        }

        #endregion

        #region Binary Serialize / Parse
        /// <summary>
        /// The command takes no arguments, so the body is empty.
        /// </summary>
        public override void  ToBinaryStream(System.IO.BinaryWriter writer)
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
        /// No bytes are consumed; Parsed becomes Complete straight away.
        /// </summary>
        public override void  ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
 	        try
            {

                this.Parsed=ParsedStatus.Complete;
           }
           catch (System.Exception)
           {
               this.Parsed= ParsedStatus.Failed;
               throw;
           }
        }
        #endregion
    }

    // Body Response
    [ResponseAttribute]
    public class DoAdcCalibration_Response : DeviceResponse<DoAdcCalibration_Response>
    {
        /// <summary>
        /// Equal to DoAdcCalibration_Request.Id.
        /// </summary>
        public const byte Id = 0x33;

        #region Default Constructor

        /// <summary>
        /// The response has no fields, so the object only carries its function identity.
        /// </summary>
        public DoAdcCalibration_Response() 
        {

        }
        #endregion


        #region Properties

        [DefaultValue(false)]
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
            get { return "DoAdcCalibration"; }
        }
        public override byte Func_InterfaceId
        {
            get { return 0x15; }
        }
        public override TU16 DefaultTimeOut
        {
            get { return 0x00; }
        }

        #endregion

        #region Binary Serialize / Parse
        /// <summary>
        /// Empty body: nothing is written.
        /// </summary>
        public override void  ToBinaryStream(System.IO.BinaryWriter writer)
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
        /// Empty body: nothing is read, and the response is marked Complete.
        /// </summary>
        public override void  ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
 	        try
            {

                this.Parsed=ParsedStatus.Complete;
           }
           catch (System.Exception)
           {
               this.Parsed= ParsedStatus.Failed;
               throw;
           }
        }
        #endregion
    }


    /// <summary>SetNoiseLevelChangePosition - Overrides the position that decides it's time to update the status bar</summary>
    [RequestAttribute]
    public class SetNoiseLevelChangePosition_Request : DeviceRequest<SetNoiseLevelChangePosition_Request>
    {
        /// <summary>
        /// Shared with SetNoiseLevelChangePosition_Response.
        /// </summary>
        public const byte Id = 0x34;
        /// <summary>
        /// The only field in this request, and so the whole body.
        /// </summary>
        TU32 chunkPosition;

        #region Default Constructor

        /// <summary>
        /// Starts from a freshly constructed TU32 so the field holds a value before one is set.
        /// </summary>
        public SetNoiseLevelChangePosition_Request() 
        {
               this.chunkPosition = new TU32();
        }
        /// <summary>
        /// Stores the given position as it is, with no range check here.
        /// </summary>
        public SetNoiseLevelChangePosition_Request(TU32 chunkPosition)
        {
               this.chunkPosition = chunkPosition;
        }
        #endregion


        #region Properties
        /// <summary>
        /// The value set here is what ToBinaryStream writes next.
        /// </summary>
        public TU32 ChunkPosition
        {
           get{ return chunkPosition; }
           set{ chunkPosition= value;}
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
        public override string Func_Name
        {
            get { return "SetNoiseLevelChangePosition"; }
        }
        public override byte Func_InterfaceId
        {
            get { return 0x15; }
        }
        public override TU16 DefaultTimeOut
        {
            get { return 0x00; }
        }

        #endregion

        #region Binary Serialize / Parse
        public override void  ToBinaryStream(System.IO.BinaryWriter writer)
        {
 	        try
            {
                // A single TU32 is the whole body. The parser below reads one TU32 to match.
                this.chunkPosition.ToBinaryStream(writer);
            }
            catch (System.Exception)
            {

                throw;
            }
 	        
        }

        public override void  ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
 	        try
            {
                // Reads the one TU32. If it throws, chunkPosition keeps its earlier value and
                // Parsed becomes Failed.
                Globals.UnPack<TU32>(reader, out chunkPosition);
                this.Parsed=ParsedStatus.Complete;
           }
           catch (System.Exception)
           {
               this.Parsed= ParsedStatus.Failed;
               throw;
           }
        }
        #endregion
    }

    // Body Response
    [ResponseAttribute]
    public class SetNoiseLevelChangePosition_Response : DeviceResponse<SetNoiseLevelChangePosition_Response>
    {
        /// <summary>
        /// Equal to SetNoiseLevelChangePosition_Request.Id.
        /// </summary>
        public const byte Id = 0x34;

        #region Default Constructor

        /// <summary>
        /// No fields; the response only acknowledges the set request.
        /// </summary>
        public SetNoiseLevelChangePosition_Response() 
        {

        }
        #endregion


        #region Properties

        [DefaultValue(false)]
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
            get { return "SetNoiseLevelChangePosition"; }
        }
        public override byte Func_InterfaceId
        {
            get { return 0x15; }
        }
        public override TU16 DefaultTimeOut
        {
            get { return 0x00; }
        }

        #endregion

        #region Binary Serialize / Parse
        /// <summary>
        /// Empty body, so nothing is written.
        /// </summary>
        public override void  ToBinaryStream(System.IO.BinaryWriter writer)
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
        /// Empty body, so nothing is read and Parsed becomes Complete.
        /// </summary>
        public override void  ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
 	        try
            {

                this.Parsed=ParsedStatus.Complete;
           }
           catch (System.Exception)
           {
               this.Parsed= ParsedStatus.Failed;
               throw;
           }
        }
        #endregion
    }


    /// <summary>GetNoiseLevelChangePosition - Get status bar update position</summary>
    [RequestAttribute]
    public class GetNoiseLevelChangePosition_Request : DeviceRequest<GetNoiseLevelChangePosition_Request>
    {
        /// <summary>
        /// The request and response of GetNoiseLevelChangePosition both use this Id.
        /// </summary>
        public const byte Id = 0x35;

        #region Default Constructor


        #endregion


        #region Properties

        [DefaultValue(false)]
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
            get { return "GetNoiseLevelChangePosition"; }
        }
        public override byte Func_InterfaceId
        {
            get { return 0x15; }
        }
        public override TU16 DefaultTimeOut
        {
            get { return 0x00; }
        }

        #endregion

        #region Binary Serialize / Parse
        /// <summary>
        /// A query with no arguments; no bytes are written.
        /// </summary>
        public override void  ToBinaryStream(System.IO.BinaryWriter writer)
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
        /// Nothing to read; marked Complete right away.
        /// </summary>
        public override void  ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
 	        try
            {

                this.Parsed=ParsedStatus.Complete;
           }
           catch (System.Exception)
           {
               this.Parsed= ParsedStatus.Failed;
               throw;
           }
        }
        #endregion
    }

    // Body Response
    [ResponseAttribute]
    public class GetNoiseLevelChangePosition_Response : DeviceResponse<GetNoiseLevelChangePosition_Response>
    {
        /// <summary>
        /// Equal to GetNoiseLevelChangePosition_Request.Id.
        /// </summary>
        public const byte Id = 0x35;
        /// <summary>
        /// Holds the same kind of value that SetNoiseLevelChangePosition_Request sends: one TU32
        /// named chunkPosition.
        /// </summary>
        TU32 chunkPosition;

        #region Default Constructor

        /// <summary>
        /// Starts from a freshly constructed TU32 so the field is set before parsing.
        /// </summary>
        public GetNoiseLevelChangePosition_Response() 
        {
               this.chunkPosition = new TU32();
        }
        /// <summary>
        /// Stores the given position as it is.
        /// </summary>
        public GetNoiseLevelChangePosition_Response(TU32 chunkPosition)
        {
               this.chunkPosition = chunkPosition;
        }
        #endregion


        #region Properties
        public TU32 ChunkPosition
        {
           get{ return chunkPosition; }
           set{ chunkPosition= value;}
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
        public override string Func_Name
        {
            get { return "GetNoiseLevelChangePosition"; }
        }
        public override byte Func_InterfaceId
        {
            get { return 0x15; }
        }
        public override TU16 DefaultTimeOut
        {
            get { return 0x00; }
        }

        #endregion

        #region Binary Serialize / Parse
        public override void  ToBinaryStream(System.IO.BinaryWriter writer)
        {
 	        try
            {
                // One TU32 is the whole body, the same layout as the set request's body.
                this.chunkPosition.ToBinaryStream(writer);
            }
            catch (System.Exception)
            {

                throw;
            }
 	        
        }

        public override void  ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
 	        try
            {
                // Reads the single TU32. On failure the old value stays and Parsed becomes Failed.
                Globals.UnPack<TU32>(reader, out chunkPosition);
                this.Parsed=ParsedStatus.Complete;
           }
           catch (System.Exception)
           {
               this.Parsed= ParsedStatus.Failed;
               throw;
           }
        }
        #endregion
    }


    /// <summary>GetSaraFpgaVersion - GetSaraFpgaVersion</summary>
    [RequestAttribute]
    public class GetSaraFpgaVersion_Request : DeviceRequest<GetSaraFpgaVersion_Request>
    {
        /// <summary>
        /// The request and response of GetSaraFpgaVersion both use this Id.
        /// </summary>
        public const byte Id = 0x36;

        #region Default Constructor


        #endregion


        #region Properties

        [DefaultValue(false)]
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
            get { return "GetSaraFpgaVersion"; }
        }
        public override byte Func_InterfaceId
        {
            get { return 0x15; }
        }
        public override TU16 DefaultTimeOut
        {
            get { return 0x00; }
        }

        #endregion

        #region Binary Serialize / Parse
        /// <summary>
        /// A query with no arguments, so the body is empty.
        /// </summary>
        public override void  ToBinaryStream(System.IO.BinaryWriter writer)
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
        /// Nothing is read; the request is marked Complete at once.
        /// </summary>
        public override void  ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
 	        try
            {

                this.Parsed=ParsedStatus.Complete;
           }
           catch (System.Exception)
           {
               this.Parsed= ParsedStatus.Failed;
               throw;
           }
        }
        #endregion
    }

    // Body Response
    [ResponseAttribute]
    public class GetSaraFpgaVersion_Response : DeviceResponse<GetSaraFpgaVersion_Response>
    {
        /// <summary>
        /// Equal to GetSaraFpgaVersion_Request.Id.
        /// </summary>
        public const byte Id = 0x36;
        /// <summary>
        /// Two string fields form the body: version first, then linkTime. DafneStatus_Response
        /// begins with the same two fields.
        /// </summary>
        TStringA version;
        TStringA linkTime;

        #region Default Constructor

        /// <summary>
        /// Both strings start as freshly constructed values, so each field holds a value before
        /// parsing.
        /// </summary>
        public GetSaraFpgaVersion_Response() 
        {
               this.version = new TStringA();
               this.linkTime = new TStringA();
        }
        /// <summary>
        /// Stores both arguments as given, in body order.
        /// </summary>
        public GetSaraFpgaVersion_Response(TStringA version, TStringA linkTime)
        {
               this.version = version;
               this.linkTime = linkTime;
        }
        #endregion


        #region Properties
        public TStringA Version
        {
           get{ return version; }
           set{ version= value;}
        }
        public TStringA LinkTime
        {
           get{ return linkTime; }
           set{ linkTime= value;}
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
        public override string Func_Name
        {
            get { return "GetSaraFpgaVersion"; }
        }
        public override byte Func_InterfaceId
        {
            get { return 0x15; }
        }
        public override TU16 DefaultTimeOut
        {
            get { return 0x00; }
        }

        #endregion

        #region Binary Serialize / Parse
        public override void  ToBinaryStream(System.IO.BinaryWriter writer)
        {
 	        try
            {
                // version is written before linkTime. The parser reads them in the same order, so
                // swapping one side swaps the two strings.
                this.version.ToBinaryStream(writer);
                this.linkTime.ToBinaryStream(writer);
            }
            catch (System.Exception)
            {

                throw;
            }
 	        
        }

        public override void  ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
 	        try
            {
                // If the second read throws, version has already been replaced while linkTime
                // keeps its old value, and Parsed becomes Failed.
                Globals.UnPack<TStringA>(reader, out version);
                Globals.UnPack<TStringA>(reader, out linkTime);
                this.Parsed=ParsedStatus.Complete;
           }
           catch (System.Exception)
           {
               this.Parsed= ParsedStatus.Failed;
               throw;
           }
        }
        #endregion
    }


    /// <summary>SetBaPowerForRefPeak - Set power of transmission receive unit</summary>
    [RequestAttribute]
    public class SetBaPowerForRefPeak_Request : DeviceRequest<SetBaPowerForRefPeak_Request>
    {
        /// <summary>
        /// Shared with SetBaPowerForRefPeak_Response.
        /// </summary>
        public const byte Id = 0x37;
        /// <summary>
        /// The body is three values in this order: the measure mode enum, then two TS32 values.
        /// </summary>
        MeasureMode measureMode;
        TS32 wantedBaPower;
        TS32 expectedRefPeak;

        #region Default Constructor

        /// <summary>
        /// Defaults to MeasureMode.Prism, and both numbers start as freshly constructed TS32
        /// values.
        /// </summary>
        public SetBaPowerForRefPeak_Request() 
        {
               this.measureMode = MeasureMode.Prism;
               this.wantedBaPower = new TS32();
               this.expectedRefPeak = new TS32();
        }
        /// <summary>
        /// Stores the three arguments as given; no checks on mode or range.
        /// </summary>
        public SetBaPowerForRefPeak_Request(MeasureMode measureMode, TS32 wantedBaPower, TS32 expectedRefPeak)
        {
               this.measureMode = measureMode;
               this.wantedBaPower = wantedBaPower;
               this.expectedRefPeak = expectedRefPeak;
        }
        #endregion


        #region Properties
        /// <summary>
        /// The property has the same name as its enum type. Inside this class, MeasureMode.Prism in
        /// the constructor still resolves to the enum member.
        /// </summary>
        public MeasureMode MeasureMode
        {
           get{ return measureMode; }
           set{ measureMode= value;}
        }
        public TS32 WantedBaPower
        {
           get{ return wantedBaPower; }
           set{ wantedBaPower= value;}
        }
        public TS32 ExpectedRefPeak
        {
           get{ return expectedRefPeak; }
           set{ expectedRefPeak= value;}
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
        public override string Func_Name
        {
            get { return "SetBaPowerForRefPeak"; }
        }
        public override byte Func_InterfaceId
        {
            get { return 0x15; }
        }
        public override TU16 DefaultTimeOut
        {
            get { return 0x00; }
        }

        #endregion

        #region Binary Serialize / Parse
        public override void  ToBinaryStream(System.IO.BinaryWriter writer)
        {
 	        try
            {
                // The enum is written first through the generic helper, then the two TS32 values.
                // ParseBinaryStream reads in that same order.
                CalrivoSerializeRoot.WriteEnum<MeasureMode>(this.measureMode, writer);
                this.wantedBaPower.ToBinaryStream(writer);
                this.expectedRefPeak.ToBinaryStream(writer);
            }
            catch (System.Exception)
            {

                throw;
            }
 	        
        }

        public override void  ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
 	        try
            {
                // The enum is read through CalrivoSerializeRoot rather than Globals.UnPack, so
                // its encoding on the wire is whatever that helper uses. Any other reader must use
                // the same helper.
                this.measureMode = (MeasureMode)CalrivoSerializeRoot.ReadEnum<MeasureMode>(reader);
                // Reads the two TS32 values in the order they were written: wanted power, then
                // expected peak.
                Globals.UnPack<TS32>(reader, out wantedBaPower);
                Globals.UnPack<TS32>(reader, out expectedRefPeak);
                // Set only when the enum and both numbers have been read.
                this.Parsed=ParsedStatus.Complete;
           }
           catch (System.Exception)
           {
               this.Parsed= ParsedStatus.Failed;
               throw;
           }
        }
        #endregion
    }

    // Body Response
    [ResponseAttribute]
    public class SetBaPowerForRefPeak_Response : DeviceResponse<SetBaPowerForRefPeak_Response>
    {
        /// <summary>
        /// Equal to SetBaPowerForRefPeak_Request.Id.
        /// </summary>
        public const byte Id = 0x37;

        #region Default Constructor

        /// <summary>
        /// No fields; the response only acknowledges the set request.
        /// </summary>
        public SetBaPowerForRefPeak_Response() 
        {

        }
        #endregion


        #region Properties

        [DefaultValue(false)]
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
            get { return "SetBaPowerForRefPeak"; }
        }
        public override byte Func_InterfaceId
        {
            get { return 0x15; }
        }
        public override TU16 DefaultTimeOut
        {
            get { return 0x00; }
        }

        #endregion

        #region Binary Serialize / Parse
        /// <summary>
        /// Empty body, so nothing is written.
        /// </summary>
        public override void  ToBinaryStream(System.IO.BinaryWriter writer)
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
        /// Empty body, so nothing is read and the response is marked Complete.
        /// </summary>
        public override void  ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
 	        try
            {

                this.Parsed=ParsedStatus.Complete;
           }
           catch (System.Exception)
           {
               this.Parsed= ParsedStatus.Failed;
               throw;
           }
        }
        #endregion
    }


    /// <summary>GetBaPowerForRefPeak - Get power of transmission receive unit</summary>
    [RequestAttribute]
    public class GetBaPowerForRefPeak_Request : DeviceRequest<GetBaPowerForRefPeak_Request>
    {
        /// <summary>
        /// The request and response of GetBaPowerForRefPeak both use this Id.
        /// </summary>
        public const byte Id = 0x38;

        #region Default Constructor


        #endregion


        #region Properties

        [DefaultValue(false)]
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
            get { return "GetBaPowerForRefPeak"; }
        }
        public override byte Func_InterfaceId
        {
            get { return 0x15; }
        }
        public override TU16 DefaultTimeOut
        {
            get { return 0x00; }
        }

        #endregion

        #region Binary Serialize / Parse
        /// <summary>
        /// A query with no arguments; the body is empty.
        /// </summary>
        public override void  ToBinaryStream(System.IO.BinaryWriter writer)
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
        /// Nothing is read; Parsed becomes Complete at once.
        /// </summary>
        public override void  ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
 	        try
            {

                this.Parsed=ParsedStatus.Complete;
           }
           catch (System.Exception)
           {
               this.Parsed= ParsedStatus.Failed;
               throw;
           }
        }
        #endregion
    }

    // Body Response
    [ResponseAttribute]
    public class GetBaPowerForRefPeak_Response : DeviceResponse<GetBaPowerForRefPeak_Response>
    {
        /// <summary>
        /// Equal to GetBaPowerForRefPeak_Request.Id.
        /// </summary>
        public const byte Id = 0x38;
        /// <summary>
        /// Six TS32 fields in three pairs, named prism, scan and dr. Each pair holds a BaPower
        /// value followed by a RefPeak value, and this is also the order on the stream.
        /// </summary>
        TS32 prismBaPower;
        TS32 prismRefPeak;
        TS32 scanBaPower;
        TS32 scanRefPeak;
        TS32 drBaPower;
        TS32 drRefPeak;

        #region Default Constructor

        /// <summary>
        /// All six values start as freshly constructed TS32 values, so each field holds a value
        /// before parsing.
        /// </summary>
        public GetBaPowerForRefPeak_Response() 
        {
               this.prismBaPower = new TS32();
               this.prismRefPeak = new TS32();
               this.scanBaPower = new TS32();
               this.scanRefPeak = new TS32();
               this.drBaPower = new TS32();
               this.drRefPeak = new TS32();
        }
        /// <summary>
        /// Arguments follow the body order: prism pair, scan pair, dr pair.
        /// </summary>
        public GetBaPowerForRefPeak_Response(TS32 prismBaPower, TS32 prismRefPeak, TS32 scanBaPower, TS32 scanRefPeak, TS32 drBaPower, TS32 drRefPeak)
        {
               this.prismBaPower = prismBaPower;
               this.prismRefPeak = prismRefPeak;
               this.scanBaPower = scanBaPower;
               this.scanRefPeak = scanRefPeak;
               this.drBaPower = drBaPower;
               this.drRefPeak = drRefPeak;
        }
        #endregion


        #region Properties
        public TS32 PrismBaPower
        {
           get{ return prismBaPower; }
           set{ prismBaPower= value;}
        }
        public TS32 PrismRefPeak
        {
           get{ return prismRefPeak; }
           set{ prismRefPeak= value;}
        }
        public TS32 ScanBaPower
        {
           get{ return scanBaPower; }
           set{ scanBaPower= value;}
        }
        public TS32 ScanRefPeak
        {
           get{ return scanRefPeak; }
           set{ scanRefPeak= value;}
        }
        public TS32 DrBaPower
        {
           get{ return drBaPower; }
           set{ drBaPower= value;}
        }
        public TS32 DrRefPeak
        {
           get{ return drRefPeak; }
           set{ drRefPeak= value;}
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
        public override string Func_Name
        {
            get { return "GetBaPowerForRefPeak"; }
        }
        public override byte Func_InterfaceId
        {
            get { return 0x15; }
        }
        public override TU16 DefaultTimeOut
        {
            get { return 0x00; }
        }

        #endregion

        #region Binary Serialize / Parse
        public override void  ToBinaryStream(System.IO.BinaryWriter writer)
        {
 	        try
            {
                // Writes the six values in pair order. The parser reads them in this exact
                // sequence, so reordering one method without the other shifts every later value
                // into the wrong field.
                this.prismBaPower.ToBinaryStream(writer);
                this.prismRefPeak.ToBinaryStream(writer);
                this.scanBaPower.ToBinaryStream(writer);
                this.scanRefPeak.ToBinaryStream(writer);
                this.drBaPower.ToBinaryStream(writer);
                this.drRefPeak.ToBinaryStream(writer);
            }
            catch (System.Exception)
            {

                throw;
            }
 	        
        }

        public override void  ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
 	        try
            {
                // Six reads in the same order as ToBinaryStream. For example, if the fourth read
                // throws, the prism pair and scanBaPower are replaced, scanRefPeak and the dr pair
                // keep their old values, and Parsed becomes Failed.
                Globals.UnPack<TS32>(reader, out prismBaPower);
                Globals.UnPack<TS32>(reader, out prismRefPeak);
                Globals.UnPack<TS32>(reader, out scanBaPower);
                Globals.UnPack<TS32>(reader, out scanRefPeak);
                Globals.UnPack<TS32>(reader, out drBaPower);
                Globals.UnPack<TS32>(reader, out drRefPeak);
                // Reached only after all six reads succeed.
                this.Parsed=ParsedStatus.Complete;
           }
           catch (System.Exception)
           {
               this.Parsed= ParsedStatus.Failed;
               throw;
           }
        }
        #endregion
    }
}
