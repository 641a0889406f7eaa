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
    /// <include file='i_xmldoc.xml' path='doc/member[@name="Request"]/*' />
    [Request]
    public class EstimateScanTimePlanarFrameAngularResolution_Request : DeviceRequest<EstimateScanTimePlanarFrameAngularResolution_Request>
    {
        #region - Members -

        /// <summary>
        /// Identifier for the Brimeto function.
        /// </summary>
        public const byte Id = 0x3B;

        /// <summary>
        /// resolution of type AngularScanResolution
        /// </summary>
        private AngularScanResolution resolution;

        /// <summary>
        /// pointFormat of type ScanPointFormat
        /// </summary>
        private ScanPointFormat pointFormat;

        /// <summary>
        /// Vertices of type SphericalAngle array element max. length = 4
        /// </summary>
        private TArray<SphericalAngle> vertices;
        #endregion


        #region - Constructor(s) -

        /// <summary>
        /// Estimate how much time a scan will take.
        /// </summary>
        public EstimateScanTimePlanarFrameAngularResolution_Request()
        {
            // The defaults are the same as for the start-scan request (Far, X_Y_Z, no vertices),
            // so an estimate can describe the same scan.
            resolution = Brimeto.Sally.InstrumentManager.AngularScanResolution.Far;
            pointFormat = Brimeto.Sally.InstrumentManager.ScanPointFormat.X_Y_Z;
            vertices = new TArray<Brimeto.Sally.InstrumentManager.SphericalAngle>();
        }

        /// <summary>
        /// Estimate how much time a scan will take.
        /// </summary>
        /// <param name="resolution">resolution of type AngularScanResolution</param>
        /// <param name="pointFormat">pointFormat of type ScanPointFormat</param>
        /// <param name="vertices">Vertices of type SphericalAngle array element max. length = 4</param>
        public EstimateScanTimePlanarFrameAngularResolution_Request(AngularScanResolution resolution, ScanPointFormat pointFormat, TArray<SphericalAngle> vertices)
        {
            // The array is stored without a length check against the stated maximum of 4.
            this.resolution = resolution;
            this.pointFormat = pointFormat;
            this.vertices = vertices;
        }

        #endregion

        #region - Attributes -


        /// <summary>
        /// resolution of type AngularScanResolution
        /// </summary>
        public AngularScanResolution Resolution
        {
            get
            {
                return this.resolution;
            }
            set
            {
                this.resolution = value;
            }
        }

        /// <summary>
        /// pointFormat of type ScanPointFormat
        /// </summary>
        public ScanPointFormat PointFormat
        {
            get
            {
                return this.pointFormat;
            }
            set
            {
                this.pointFormat = value;
            }
        }

        /// <summary>
        /// Vertices of type SphericalAngle array element max. length = 4
        /// </summary>
        public SphericalAngle[] Vertices
        {
            get
            {
                // Returned through a conversion from TArray to SphericalAngle[].
                return this.vertices;
            }
            set
            {
                // Converted back into a TArray on assignment; no length check is made.
                this.vertices = value;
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
                // Always false; the function is available outside the internal level.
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
                // Returns the Id constant 0x3B; the response hard-codes 59.
                return Id;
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
                // Interface 14, matching the response.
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
                // Default timeout 5, like the start-scan functions.
                return 5;
            }
        }


        #endregion

        #region - Serialization -

        /// <summary>
        /// Writes the object data to the binary stream.
        /// </summary>
        /// <exception cref="System.Exception">On error.</exception>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                // The field layout and order are the same as in
                // StartScanPlanarFrameAngularResolution_Request; keep the two in step so that one
                // scan description fits both.
                CalrivoSerializeRoot.WriteEnum<AngularScanResolution>(resolution, writer);
                CalrivoSerializeRoot.WriteEnum<ScanPointFormat>(pointFormat, writer);
                vertices.ToBinaryStream(writer);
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
            // The read order mirrors the write order: resolution, then format, then vertices.
            try
            {
                // parse resolution (AngularScanResolution)
                this.resolution = (AngularScanResolution)CalrivoSerializeRoot.ReadEnum<AngularScanResolution>(reader);

                // parse pointFormat (ScanPointFormat)
                this.pointFormat = (ScanPointFormat)CalrivoSerializeRoot.ReadEnum<ScanPointFormat>(reader);

                // parse vertices (SphericalAngle)
                Globals.UnPack<TArray<SphericalAngle>>(reader, out this.vertices);

                // parse default command code 
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                // Error is set before rethrowing; values already read are kept.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

        #endregion
    }
}
