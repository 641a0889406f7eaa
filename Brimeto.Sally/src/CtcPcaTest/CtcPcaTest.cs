/*
 * Defines the SdramTest selector and the interface-40 messages that use it. These start an SDRAM
 * test of a chosen type, fetch a result holding a test type and a 32-bit address, and request an
 * I2C scan with one boolean switch position. A request and its response with the same function
 * number share Id and Func_Id: 1 for the result, 2 for start and 3 for the scan. Each message
 * writes its payload in a fixed field order and reads it back in that order. Parsed is set to
 * Complete after a full read, or to Failed before the exception is rethrown.
 */
using System;
using System.ComponentModel;
using System.IO;

using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.CtcPcaTest
{
    #region Enums
    /// <summary>
    /// Types of tests for SDRAM test functions <see cref="SdramTest"/> 
    /// </summary>
    public enum SdramTest
    {
        /// <summary>
        /// Members after NoTest take implicit consecutive values: WalkingBitTest 1,
        /// ClockCyclingTest 2, MemoryMarchingTest 3, WalkingBitTest_1 4.
        /// </summary>
        NoTest = 0,
        WalkingBitTest,
        ClockCyclingTest,
        MemoryMarchingTest,
        WalkingBitTest_1,
        /// <summary>
        /// Count equals 5, the number of real members from NoTest onward. It stays correct only
        /// while new tests are inserted before it and values stay contiguous from zero. Inserting
        /// in the middle renumbers every later member.
        /// </summary>
        Count,

        /// <summary>
        /// -1 lies outside the range 0 to Count - 1, so it never coincides with a real test value.
        /// </summary>
        IllegalSdramTest = -1,
        /// <summary>
        /// FirstSdramTest and LastSdramTest are aliases, 0 and 4, sharing values with NoTest and
        /// WalkingBitTest_1. Both names of a pair cannot appear as separate case labels in one
        /// switch, and ToString on such a value may yield either name.
        /// </summary>
        FirstSdramTest = NoTest,
        LastSdramTest = Count - 1
    }
    #endregion // Enums

    #region Requests, Responses, Events and Variables

	[Request]
    public class SdramTestGetResult_Request : DeviceRequest<SdramTestGetResult_Request>
    {
        /// <summary>
        /// The result request has Id 1 and an empty payload. Its response below carries the data.
        /// </summary>
        public const byte Id = 1;
        //==============================================================================

        public SdramTestGetResult_Request()
        {
        }

        #region ICalrivoJaus_Func Members

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id
        {
            get
            {
                return 1;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "SdramTestGetResult";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 40;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                return 0;
            }
        }

        #endregion

        #region ICalrivoSerialize Members
        /// <summary>
        /// There are no fields to write for this request.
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
                // With an empty payload, parsing succeeds without reading the stream.
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion
        //==============================================================================		
    }

	[Response]
    public class SdramTestGetResult_Response : DeviceResponse<SdramTestGetResult_Response>
    {
        /// <summary>
        /// Id and Func_Id stay equal to the request's value of 1 so the pair matches.
        /// </summary>
        public const byte Id = 1;
        //==============================================================================

        private SdramTest testType;
        private TU32 address;

        public SdramTestGetResult_Response()
        {
            // The defaults are NoTest and a default-constructed 32-bit address.
            testType = SdramTest.NoTest;
            address = new TU32();
        }

        public SdramTestGetResult_Response(SdramTest testType, TU32 address)
        {
            this.testType = testType;
            this.address = address;
        }

        public SdramTest TestType
        {
            get
            {
                return this.testType;
            }

            set
            {
                this.testType = value;
            }
        }

        public TU32 Address
        {
            get
            {
                return this.address;
            }

            set
            {
                this.address = value;
            }
        }

        #region ICalrivoJaus_Func Members

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id
        {
            get
            {
                return 1;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "SdramTestGetResult";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 40;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                return 0;
            }
        }

        #endregion

        #region ICalrivoSerialize Members
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The test type enum is written first, then the address; ParseBinaryStream reads
                // them in that order.
                CalrivoSerializeRoot.WriteEnum<SdramTest>(this.testType, writer);
                this.address.ToBinaryStream(writer);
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
                // The enum read must come before the address read to match the write order. The
                // value is cast straight to SdramTest with no check against the enum's range here.
                this.testType = (SdramTest)CalrivoSerializeRoot.ReadEnum<SdramTest>(reader);
                Globals.UnPack<TU32>(reader, out this.address);

                // This is reached only when both reads succeed; otherwise the handler sets Failed
                // and rethrows.
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion
        //==============================================================================		
    }

	[Request]
    public class SdramTestStart_Request : DeviceRequest<SdramTestStart_Request>
    {
        /// <summary>
        /// The start request has Id and Func_Id 2, shared with SdramTestStart_Response.
        /// </summary>
        public const byte Id = 2;
        //==============================================================================

        private SdramTest testType;

        public SdramTestStart_Request()
        {
            // The parameterless constructor selects NoTest.
            testType = SdramTest.NoTest;
        }

        public SdramTestStart_Request(SdramTest testType)
        {
            this.testType = testType;
        }

        public SdramTest TestType
        {
            get
            {
                return this.testType;
            }

            set
            {
                this.testType = value;
            }
        }

        #region ICalrivoJaus_Func Members

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id
        {
            get
            {
                return 2;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "SdramTestStart";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 40;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                return 0;
            }
        }

        #endregion

        #region ICalrivoSerialize Members
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The payload is the single test type enum.
                CalrivoSerializeRoot.WriteEnum<SdramTest>(this.testType, writer);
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
                // The single enum read mirrors the one write in ToBinaryStream.
                this.testType = (SdramTest)CalrivoSerializeRoot.ReadEnum<SdramTest>(reader);

                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion
        //==============================================================================		
    }

	[Response]
    public class SdramTestStart_Response : DeviceResponse<SdramTestStart_Response>
    {
        /// <summary>
        /// The start response carries no data, only the matching Id 2.
        /// </summary>
        public const byte Id = 2;
        //==============================================================================

        public SdramTestStart_Response()
        {
        }

        #region ICalrivoJaus_Func Members

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id
        {
            get
            {
                return 2;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "SdramTestStart";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 40;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                return 0;
            }
        }

        #endregion

        #region ICalrivoSerialize Members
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
                // Nothing is read, so Parsed is set to Complete directly.
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion
        //==============================================================================		
    }

	[Request]
    public class I2cScan_Request : DeviceRequest<I2cScan_Request>
    {
        /// <summary>
        /// The I2C scan uses Id and Func_Id 3 on the same interface 40.
        /// </summary>
        public const byte Id = 3;
        //==============================================================================

        private TBool switchPosition;

        public I2cScan_Request()
        {
            // The switch position starts as a default-constructed TBool.
            switchPosition = new TBool();
        }

        public I2cScan_Request(TBool switchPosition)
        {
            this.switchPosition = switchPosition;
        }

        public TBool SwitchPosition
        {
            get
            {
                return this.switchPosition;
            }

            set
            {
                this.switchPosition = value;
            }
        }

        #region ICalrivoJaus_Func Members

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id
        {
            get
            {
                return 3;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "I2cScan";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 40;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                return 0;
            }
        }

        #endregion

        #region ICalrivoSerialize Members
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The payload is this one boolean value.
                this.switchPosition.ToBinaryStream(writer);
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
                // The one read mirrors the single write. A failure sets Parsed to Failed and
                // rethrows.
                Globals.UnPack<TBool>(reader, out this.switchPosition);

                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion
        //==============================================================================
    }
	#endregion // Requests, Responses, Events and Variables
}
