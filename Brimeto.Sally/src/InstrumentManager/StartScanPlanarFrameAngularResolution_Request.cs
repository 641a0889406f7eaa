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
    /// <include file='i_xmldoc.xml' path='doc/member[@name="Request"]/*' />
    [Request]
    public class StartScanPlanarFrameAngularResolution_Request : DeviceRequest<StartScanPlanarFrameAngularResolution_Request>
    {
        #region - Members -

        /// <summary>
        /// Identifier for the Brimeto function.
        /// </summary>
        public const byte Id = 0x3A;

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
        /// Spawn a lengthy scan process useful for GNSS surveying. It is necessary to call GetScanPoints to retrieve the actual scanned points.
        /// </summary>
        public StartScanPlanarFrameAngularResolution_Request()
        {
            // By default the resolution is Far, the format is X_Y_Z and the vertex array is empty,
            // so an unset request still serializes.
            resolution = Brimeto.Sally.InstrumentManager.AngularScanResolution.Far;
            pointFormat = Brimeto.Sally.InstrumentManager.ScanPointFormat.X_Y_Z;
            vertices = new TArray<Brimeto.Sally.InstrumentManager.SphericalAngle>();
        }

        /// <summary>
        /// Spawn a lengthy scan process useful for GNSS surveying. It is necessary to call GetScanPoints to retrieve the actual scanned points.
        /// </summary>
        /// <param name="resolution">resolution of type AngularScanResolution</param>
        /// <param name="pointFormat">pointFormat of type ScanPointFormat</param>
        /// <param name="vertices">Vertices of type SphericalAngle array element max. length = 4</param>
        public StartScanPlanarFrameAngularResolution_Request(AngularScanResolution resolution, ScanPointFormat pointFormat, TArray<SphericalAngle> vertices)
        {
            // The array is stored as given; the note on vertices limits it to at most 4 elements,
            // but nothing here enforces that.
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
                // The stored TArray is returned as SphericalAngle[] through a conversion of that
                // type, not through this class.
                return this.vertices;
            }
            set
            {
                // The assigned array is converted back into a TArray; its length is not checked
                // against the limit of 4.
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
                // Always false; the function is not restricted to the internal level.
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
                // Returns the Id constant 0x3A; the response uses the literal 58.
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
                // The default timeout is 5 rather than 0, the same as the other scan-planning
                // functions; the response repeats this value.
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
                // The wire order is resolution, then point format, then vertices; the parse method
                // relies on this same order.
                CalrivoSerializeRoot.WriteEnum<AngularScanResolution>(resolution, writer);
                CalrivoSerializeRoot.WriteEnum<ScanPointFormat>(pointFormat, writer);
                // The array writes itself, so any length information it includes comes from
                // TArray, not from this class.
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
            // The enums are read in the order they are written; swapping the two reads would mix
            // up resolution and format when both share an encoding.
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
                // Fields read before the failure remain assigned; only Parsed marks the request as
                // invalid.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

        #endregion
    }
}
