using System;
using Brimeto.Types.Devices;
using System.IO;
using Brimeto.Types;
using System.ComponentModel;

namespace Brimeto.Sally.InstrumentManager
{
    /// <summary>
    /// Spawn a lengthy scan process useful for GNSS surveying. It is necessary to call GetScanPoints to retrieve the actual scanned points.
    ///  /// </summary>
    /// <include file='i_xmldoc.xml' path='doc/member[@name="Response"]/*' />
    [Response]
    public class StartScanPlanarFrameAngularResolution_Response : DeviceResponse<StartScanPlanarFrameAngularResolution_Response>
    {
        /// <summary>
        /// Identifier for the Brimeto function.
        /// </summary>
        public const byte Id = 0x3A;

        /// <summary>
        /// scanHeaderFileName
        /// </summary>
        private TStringA scanHeaderFileName;

        /// <summary>
        /// Spawn a lengthy scan process useful for GNSS surveying. It is necessary to call GetScanPoints to retrieve the actual scanned points.
        /// </summary>
        public StartScanPlanarFrameAngularResolution_Response()
        {
            // Starts as an empty TStringA, so the write method works before any parse.
            scanHeaderFileName = new TStringA();
        }

        /// <summary>
        /// Spawn a lengthy scan process useful for GNSS surveying. It is necessary to call GetScanPoints to retrieve the actual scanned points.
        /// </summary>
        /// <param name="scanHeaderFileName">scanHeaderFileName</param>
        public StartScanPlanarFrameAngularResolution_Response(TStringA scanHeaderFileName)
        {
            // The given instance is stored; a null argument would make the write method throw.
            this.scanHeaderFileName = scanHeaderFileName;
        }

        /// <summary>
        /// scanHeaderFileName
        /// </summary>
        public TStringA ScanHeaderFileName
        {
            get
            {
                return this.scanHeaderFileName;
            }
            set
            {
                // Null is not rejected here.
                this.scanHeaderFileName = value;
            }
        }

        /// <summary>
        /// This property returns true if the execution of the function is allowed only on the Brimeto internal level 
        /// (for all Brimeto geodetic instruments) otherwise returns false.
        /// </summary>
        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                // Always false for this response.
                return false;
            }
        }

        /// <summary>
        /// Defines the function.
        /// </summary>
        public override byte Func_Id
        {
            get
            {
                // 58 is 0x3A in decimal, the request's Id.
                return 58;
            }
        }

        /// <summary>
        /// Defines the function name.
        /// </summary>
        public override string Func_Name
        {
            get
            {
                return "StartScanPlanarFrameAngularResolution";
            }
        }

        /// <summary>
        /// Defines the function interface id.
        /// </summary>
        public override byte Func_InterfaceId
        {
            get
            {
                // Interface 14, matching the request.
                return 14;
            }
        }


        /// <summary>
        /// Gets the default between request-response communication time out value.
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            get
            {
                // Default timeout 5, the same value as the request.
                return 5;
            }
        }


        /// <summary>
        /// Writes the object data to the binary stream.
        /// </summary>
        /// <exception cref="System.Exception">On error.</exception>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                // The file name is the only payload; the read and write methods must agree on it
                // as a single string.
                scanHeaderFileName.ToBinaryStream(writer);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Read statements from current binary reader and process it.
        /// </summary>
        /// <param name="count">The length of data items in the reader.</param>
        /// <exception cref="System.Exception">On error.</exception>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            // Only the file name is read; count is not compared against its length.
            try
            {
                // parse scanHeaderFileName (TStringA)
                Globals.UnPack<TStringA>(reader, out this.scanHeaderFileName);

                // parse default command code 
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                // Parsed is set to Error; the previous file name may still be held.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
