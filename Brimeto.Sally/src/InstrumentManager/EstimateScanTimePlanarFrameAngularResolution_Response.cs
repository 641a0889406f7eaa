using System;
using Brimeto.Types.Devices;
using System.IO;
using Brimeto.Types;
using System.ComponentModel;

namespace Brimeto.Sally.InstrumentManager
{
    /// <summary>
    /// Estimate how much time a scan will take.
    /// </summary>
    /// <include file='i_xmldoc.xml' path='doc/member[@name="Response"]/*' />
    [Response]
    public class EstimateScanTimePlanarFrameAngularResolution_Response : DeviceResponse<EstimateScanTimePlanarFrameAngularResolution_Response>
    {
        /// <summary>
        /// Identifier for the Brimeto function.
        /// </summary>
        public const byte Id = 0x3B;

        /// <summary>
        /// estimation of type ScanEstimation
        /// </summary>
        private ScanEstimation estimation;

        /// <summary>
        /// Estimate how much time a scan will take.
        /// </summary>
        public EstimateScanTimePlanarFrameAngularResolution_Response()
        {
            // Starts as a fresh ScanEstimation, so the write method has an object to serialize.
            estimation = new ScanEstimation();
        }

        /// <summary>
        /// Estimate how much time a scan will take.
        /// </summary>
        /// <param name="estimation">estimation of type ScanEstimation</param>
        public EstimateScanTimePlanarFrameAngularResolution_Response(ScanEstimation estimation)
        {
            // The given instance is stored; a null argument would make the write method throw.
            this.estimation = estimation;
        }

        /// <summary>
        /// estimation of type ScanEstimation
        /// </summary>
        public ScanEstimation Estimation
        {
            get
            {
                return this.estimation;
            }
            set
            {
                // Null is not rejected here.
                this.estimation = value;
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
                // 59 is 0x3B, matching the request's Id.
                return 59;
            }
        }

        /// <summary>
        /// Defines the function name.
        /// </summary>
        public override string Func_Name
        {
            get
            {
                return "EstimateScanTimePlanarFrameAngularResolution";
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
                // ScanEstimation writes its own layout; the parse method reads it back through
                // Globals.UnPack.
                estimation.ToBinaryStream(writer);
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
            // The whole estimation is read as one value; count is not checked.
            try
            {
                // parse estimation (ScanEstimation)
                Globals.UnPack<ScanEstimation>(reader, out this.estimation);

                // parse default command code 
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                // Parsed marks the failure; estimation may keep its earlier value.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
