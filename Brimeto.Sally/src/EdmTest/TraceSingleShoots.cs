//---------------------------------------------------------------------
// TraceSingleShoots.cs
//
// Function for serializing commands between client and server
//
// DO NOT EDIT: This is an automatically generated file.
//
// Function ID: (153)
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
///    Remark: Takes individual recorded measurements from the recorded trace.
///LogCnt determines how far back from the current page the first measurement is taken
///SkipCnt determines how many logged measurements are skipped inbetween each measurement.
///By setting LogCnt to 0, measurements are returned from the last recorded measurement back, this
///will take account of page wrap.
///On return  SampleCnt contains the number of measurements  with correct status
///If SendOnlyDistances is FALSE then all the measurements on the first page are retreaved first
///following page. The measurement on display(post) will then be inserted into the data.
///The first measurement retrieved will be from Samples LogCnt samples ago.
///e.g. Samples = 9, Log = 4, Skip = 1
///p1 m1,m2,m3,m4,m5,m6,m7,m8
///p2 m9
///The following measurements will be retreived.
///page  measurement
///2      m6
///1      m4
///1      m2
///Note: This measurement is performed immeadiatly at measure complete 
///so the temperatures are not up to date.
/// </summary>
    [Request]
    public class TraceSingleShoots_Request : DeviceRequest <TraceSingleShoots_Request>
    {
        public const byte Id = 153;

        private TU32 startPage;
        private TU32 samples;
        private TU32 skipSamples;
        private TBool sendOnlyDistances;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <remarks>
        /// Initialises the request with default values
        /// </remarks>
        public TraceSingleShoots_Request()
        {
            startPage = new TU32();
            samples = new TU32();
            skipSamples = new TU32();
            sendOnlyDistances = new TBool();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <remarks>
        /// Initialises a request class with given parameters.
        /// <p>
        /// <b><paramref name="value"/> startPage : </b> 
        /// got to this page and start from there to retrieve individual records
        /// 
        /// </p>
        /// <p>
        /// <b><paramref name="value"/> samples : </b> 
        /// number of measurements to retrieve 
        /// 
        /// </p>
        /// <p>
        /// <b><paramref name="value"/> skipSamples : </b> 
        /// Number of samples to skip between measurement following each retrieved sample
        /// 
        /// </p>
        /// <p>
        /// <b><paramref name="value"/> sendOnlyDistances : </b> 
        /// true = Send only Returned distances 
        /// 
        /// </p>
        /// </remarks>
        public TraceSingleShoots_Request(TU32 startPage, TU32 samples, TU32 skipSamples, TBool sendOnlyDistances)
        {
            this.startPage = startPage;
            this.samples = samples;
            this.skipSamples = skipSamples;
            this.sendOnlyDistances = sendOnlyDistances;
        }

        /// <summary>
        /// Property
        /// </summary>
        /// <remarks>
        /// Get/set the request's property: startPage.
        /// If get operation is used and data type is not one of the scalar types, no copy is
        /// created but the reference is returned. Make sure not to use "friend" classes
        /// to circumvent the core idea, which is to strip the architecture of any dependencies.
        /// Think of this data as data that arrived by a network via System.Bits only.
        /// <p>
        /// <b><paramref name="value"/> startPage : </b> 
        /// got to this page and start from there to retrieve individual records
        /// 
        /// </p>
        /// </remarks>
        public TU32 StartPage
        {
            get {return startPage;}
            set {
        		startPage = value;
            }
        }

        /// <summary>
        /// Property
        /// </summary>
        /// <remarks>
        /// Get/set the request's property: samples.
        /// If get operation is used and data type is not one of the scalar types, no copy is
        /// created but the reference is returned. Make sure not to use "friend" classes
        /// to circumvent the core idea, which is to strip the architecture of any dependencies.
        /// Think of this data as data that arrived by a network via System.Bits only.
        /// <p>
        /// <b><paramref name="value"/> samples : </b> 
        /// number of measurements to retrieve 
        /// 
        /// </p>
        /// </remarks>
        public TU32 Samples
        {
            get {return samples;}
            set {
        		samples = value;
            }
        }

        /// <summary>
        /// Property
        /// </summary>
        /// <remarks>
        /// Get/set the request's property: skipSamples.
        /// If get operation is used and data type is not one of the scalar types, no copy is
        /// created but the reference is returned. Make sure not to use "friend" classes
        /// to circumvent the core idea, which is to strip the architecture of any dependencies.
        /// Think of this data as data that arrived by a network via System.Bits only.
        /// <p>
        /// <b><paramref name="value"/> skipSamples : </b> 
        /// Number of samples to skip between measurement following each retrieved sample
        /// 
        /// </p>
        /// </remarks>
        public TU32 SkipSamples
        {
            get {return skipSamples;}
            set {
        		skipSamples = value;
            }
        }

        /// <summary>
        /// Property
        /// </summary>
        /// <remarks>
        /// Get/set the request's property: sendOnlyDistances.
        /// If get operation is used and data type is not one of the scalar types, no copy is
        /// created but the reference is returned. Make sure not to use "friend" classes
        /// to circumvent the core idea, which is to strip the architecture of any dependencies.
        /// Think of this data as data that arrived by a network via System.Bits only.
        /// <p>
        /// <b><paramref name="value"/> sendOnlyDistances : </b> 
        /// true = Send only Returned distances 
        /// 
        /// </p>
        /// </remarks>
        public TBool SendOnlyDistances
        {
            get {return sendOnlyDistances;}
            set {
        		sendOnlyDistances = value;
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
                return 153;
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
                return "TraceSingleShoots";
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
                startPage.ToBinaryStream(writer);
                samples.ToBinaryStream(writer);
                skipSamples.ToBinaryStream(writer);
                sendOnlyDistances.ToBinaryStream(writer);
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

                Globals.UnPack(reader, out startPage);
                Globals.UnPack(reader, out samples);
                Globals.UnPack(reader, out skipSamples);
                Globals.UnPack(reader, out sendOnlyDistances);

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
///    Remark: Takes individual recorded measurements from the recorded trace.
///LogCnt determines how far back from the current page the first measurement is taken
///SkipCnt determines how many logged measurements are skipped inbetween each measurement.
///By setting LogCnt to 0, measurements are returned from the last recorded measurement back, this
///will take account of page wrap.
///On return  SampleCnt contains the number of measurements  with correct status
///If SendOnlyDistances is FALSE then all the measurements on the first page are retreaved first
///following page. The measurement on display(post) will then be inserted into the data.
///The first measurement retrieved will be from Samples LogCnt samples ago.
///e.g. Samples = 9, Log = 4, Skip = 1
///p1 m1,m2,m3,m4,m5,m6,m7,m8
///p2 m9
///The following measurements will be retreived.
///page  measurement
///2      m6
///1      m4
///1      m2
///Note: This measurement is performed immeadiatly at measure complete 
///so the temperatures are not up to date.
/// </summary>
    [Response]
    public class TraceSingleShoots_Response : DeviceResponse <TraceSingleShoots_Response>
    {
        public const byte Id = 153;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <remarks>
        /// Initialises the response with default values
        /// </remarks>
        public TraceSingleShoots_Response()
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
                return 153;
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
                return "TraceSingleShoots";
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
