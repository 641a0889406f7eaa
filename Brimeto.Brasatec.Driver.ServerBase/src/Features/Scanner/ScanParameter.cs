/*
 * Holds the settings for one scan: an angular resolution, a frame, a point format and an optional
 * scan manager. Each setting has a List method naming the accepted types, and its setter rejects
 * any value whose type is not listed. The constructor fills in an angular resolution and a
 * rectangular frame; because those setters refuse null, Frame and Resolution are never null
 * afterwards. StartScan reads Frame and Resolution from this object, and EstimateScan, called
 * directly or through the Begin/End pair, passes them to the owning BrasatecScanner. No scan
 * manager type is offered, so Manager can only hold null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverCommon.Interfaces.Scanner;
using Brimeto.Brasatec.Interfaces.Scanner;
using Brimeto.Brasatec.Interfaces.Scanner.Points;
using Brimeto.Brasatec.Interfaces.Utilities.Frame;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.Scanner
{
    internal class ScanParameter : IScanParameter
    {
        /// <summary>
        /// The scanner that created this parameter; every estimate is computed by it.
        /// </summary>
        readonly BrasatecScanner _brasatecScanner;

        private IScanResolution _scanResolution;
        private IFrame _frame;
        private IScanManagement _manager;
        private PointFormatType _pointFormatType = PointFormatType.CartesianCoordinates;

        public ScanParameter(BrasatecScanner brasatecScanner)
        {
            _brasatecScanner = brasatecScanner;
            // Both defaults go through the same Create methods a caller would use, so they also
            // pass the setters' type checks.
            _scanResolution = CreateScanResolution(ResolutionType.Angular);
            _frame = CreateScanFrame(Interfaces.Utilities.Types.FrameType.Rectangular);
        }
        
        #region Resolution
        public IEnumerable<ResolutionType> ListAllScanResolutionTypes()
        {
            return new[]{ResolutionType.Angular};
        }

        public IScanResolution CreateScanResolution(ResolutionType scanResolutionType)
        {
            // Angular is the only accepted type, so every other value throws here, before the list
            // check below is reached.
            if (scanResolutionType != ResolutionType.Angular)
                throw new ArgumentException("Invalid Resolution Type.", "scanResolutionType");

            if (!ListAllScanResolutionTypes().Contains(scanResolutionType))
                throw new ArgumentException("Unknown resolution type found.");

            if ((scanResolutionType).Equals(ResolutionType.Angular))
                return new ResolutionAngular(new SphericalAngles(0.001, 0.001), new SphericalAngles(0.01, 0.01));

            throw new ArgumentException("Unhandled scan resolution type found.");
        }

        public IScanResolution Resolution
        {
            get { return _scanResolution; }
            set
            {
                if (value == null)
                    throw new ArgumentNullException("value");

                // Only ResolutionType is checked. BrasatecScanner.EstimateScan casts the value to
                // IResolutionAngular, and StartScan reads intervals from it only when the value is
                // one.
                if (!ListAllScanResolutionTypes().Contains(value.ResolutionType))
                    throw new ArgumentException(
                        "Given scan resolution is not recognized. Use CreateScanResolution to build an instance of this object properly.");

                _scanResolution = value;
            }
        }
        #endregion Resolution

        #region Frame
        public IEnumerable<Interfaces.Utilities.Types.FrameType> ListAllFrameTypes()
        {
            return new[]{Interfaces.Utilities.Types.FrameType.Rectangular, Interfaces.Utilities.Types.FrameType.RectangularComplementary, Interfaces.Utilities.Types.FrameType.Polygonal};
        }

        public IFrame CreateScanFrame(Interfaces.Utilities.Types.FrameType scanFrameType)
        {
            if (!ListAllFrameTypes().Contains(scanFrameType))
                throw new ArgumentException("Frame type not supported.");

            switch (scanFrameType)
            {
                case Interfaces.Utilities.Types.FrameType.Rectangular:
                    // Each frame kind is created with the arguments 0 and Math.PI.
                    return new DriverCommon.Interfaces.Utilities.Frame.FrameRectangular(0, Math.PI);
                case Interfaces.Utilities.Types.FrameType.RectangularComplementary:
                    return new DriverCommon.Interfaces.Utilities.Frame.FrameRectangularComplementary(0, Math.PI);
                case Interfaces.Utilities.Types.FrameType.Polygonal:
                    return new DriverCommon.Interfaces.Utilities.Frame.FramePolygonal(0, Math.PI);
                default:
                    throw new ArgumentOutOfRangeException("scanFrameType");
            }
        }

        public IFrame Frame
        {
            get { return _frame; }
            set
            {
                if (value == null)
                    throw new ArgumentNullException("value", "Frame value");

                // Only FrameType is checked. BrasatecScanner.GetPolygons later casts rectangular
                // kinds to IFrameRectangular and Polygonal to IFramePolygonal, so a frame of a
                // listed type must also implement the matching interface.
                if (!ListAllFrameTypes().Contains(value.FrameType))
                    throw new ArgumentException(
                        "Given scan frame is not recognized. Use CreateScanFrame to build an instance of this object properly.");

                _frame = value;
            }
        }
        #endregion Frame

        #region PointFormatType
        public IEnumerable<PointFormatType> ListAllPointFormatTypes()
        {
            // Cartesian coordinates is the only format, and it is also the field's initial value.
            return new[] { PointFormatType.CartesianCoordinates };
        }

        public PointFormatType PointFormatType
        {
            get { return _pointFormatType; }
            set
            {
                if (!ListAllPointFormatTypes().Contains(value))
                    throw new ArgumentException("Unknown point format type found.");
                _pointFormatType = value;
            }
        }
        #endregion PointFormatType

        #region Manager
        /// <summary>
        /// The scan points are streamed to the caller through the scanner's events; the instrument
        /// offers no scan storage to manage, so no manage type is supported.
        /// </summary>
        public IEnumerable<ScanManageType> ListSupportedScanManageTypes()
        {
            return new ScanManageType[0];
        }

        public IScanManagement CreateScanManager(ScanManageType manageType)
        {
            // The supported list is empty, so every manage type fails this check with
            // ArgumentException.
            if (!ListSupportedScanManageTypes().Contains(manageType))
                throw new ArgumentException("Scan manage type not supported.", "manageType");

            throw new ArgumentOutOfRangeException("manageType");
        }

        public IScanManagement Manager
        {
            get { return _manager; }
            set
            {
                // With no supported manage types, null is the only value this setter accepts, and
                // setting it clears the manager.
                if (value != null && !ListSupportedScanManageTypes().Contains(value.ScanManageType))
                    throw new ArgumentException(
                        "Given scan manager is not recognized. Use CreateScanManager to build an instance of this object properly.");

                _manager = value;
            }
        }

        /// <summary>
        /// The parameter lives only in this object and is read by StartScan and EstimateScan; the
        /// instrument has no store for it, so nothing is saved.
        /// </summary>
        public bool SaveParameter()
        {
            return false;
        }
        #endregion Manager

        #region Estimate
        public IAsyncResult BeginEstimateScan(AsyncCallback callback, object state)
        {
            // Starts EstimateScan through AsyncHelper with the caller's callback and state;
            // EndEstimateScan gets the IScanEstimate back from the returned IAsyncResult.
            return AsyncHelper.BeginMethod(EstimateScan, callback, state);
        }

        public IScanEstimate EndEstimateScan(IAsyncResult asyncResult)
        {
            return AsyncHelper.EndMethod<IScanEstimate>(asyncResult);
        }

        public IScanEstimate EstimateScan()
        {
            // Frame and Resolution are read at call time. While a scan is not Idle, the scanner
            // may hand back its cached estimate whatever these values are.
            return _brasatecScanner.EstimateScan(Frame, Resolution);
        }
        #endregion Estimate
    }
}
