/*
 * Drives an instrument scan through a small state machine held in the inherited ScanningState, and
 * every instrument call goes through the sensor's Wrapper. StartScan checks the sensor, the
 * license and the parameter. It then turns the frame into parallel horizontal and vertical angle
 * arrays via GetPolygons and hands them, with the resolution intervals, to the wrapper. Stop,
 * suspend and resume follow the same pattern: set a transitional state, call the wrapper, then set
 * the final state; on a CarpoException each restores the state held before the call and rethrows
 * the mapped exception. EstimateScan reuses GetPolygons and is reached through the ScanParameter
 * that CreateScanParameter builds.
 */
using System;
using System.Linq;
using Brimeto.Brasatec.DriverCommon.Interfaces.Scanner;
using Brimeto.Brasatec.Interfaces.Scanner;
using Brimeto.Brasatec.Driver.ServerBase.Server;
using Brimeto.Brasatec.Interfaces.Utilities.Frame;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.Scanner
{
    internal class BrasatecScanner : BrasatecScannerBase
    {
        /// <summary>
        /// The same object that is passed to the base constructor, kept here to reach the license
        /// check, the error check and the Wrapper.
        /// </summary>
        readonly TSServerSensorBase _sensor;

        public BrasatecScanner(TSServerSensorBase sensor) : base(sensor)
        {
            _sensor = sensor;
        }

        /// <summary>
        /// Only resets the state to Idle; nothing else is done when a scan ends.
        /// </summary>
        public void FireScanComplete()
        {
            // Returning to Idle is what lets StartScan accept a new scan, turns StopScan into a
            // no-op and lets EstimateScan compute a fresh estimate instead of returning the cached
            // one.
            ScanningState = ScanState.Idle;
        }

        public override void StartScan(IScanParameter scanParameter)
        {
            _sensor.ThrowIfAdvancedNotLicensed("Scanning");
            _sensor.ThrowSensorErrors();

            if (scanParameter == null)
                throw new ArgumentNullException("scanParameter");

            // Only the concrete ScanParameter built by CreateScanParameter passes; any other
            // IScanParameter implementation is rejected even if its values are valid.
            if (!(scanParameter is ScanParameter))
                throw new ArgumentException("Unsupported scan parameter.");

            // Only Running counts as busy; Suspended or any transitional state passes this check.
            if (ScanningState == ScanState.Running)
            {
                throw new SensorBusyException("Scanning already started!");
            }

            // The complementary kind uses the same two-corner vertex layout in GetPolygons as the
            // plain rectangle, so this flag is the only thing that tells the wrapper which kind it
            // gets.
            var operatesWithComplementaryFrame = scanParameter.Frame.FrameType == Interfaces.Utilities.Types.FrameType.RectangularComplementary;
            // Captured before Starting so that a failed wrapper call puts the scanner back where
            // it was; for example, Suspended stays Suspended.
            var previousState = ScanningState;
            try
            {
                ScanningState = ScanState.Starting;
                // 0.01 rad per axis is used when the resolution is not IResolutionAngular, whereas
                // EstimateScan falls back to 0 instead.
                double interval_h = 0.01;
                double interval_v = 0.01;
                var res = scanParameter.Resolution as IResolutionAngular;
                if (res != null)
                {
                    interval_h = res.IntervalInRadian.HorizontalAngle;
                    interval_v = res.IntervalInRadian.VerticalAngle;
                }

                double[] haVertices;
                double[] vaVertices;
                GetPolygons(scanParameter.Frame, out haVertices, out vaVertices);
                _sensor.Wrapper.StartScan(operatesWithComplementaryFrame, haVertices, vaVertices, interval_h,
                    interval_v);
                // Running is set only after the wrapper call has returned.
                ScanningState = ScanState.Running;
            }
            catch (CarpoException e)
            {
                ScanningState = previousState;
                throw CarpoExceptionMapper.MapException(e);
            }
        }

        public override void StopScan()
        {
            _sensor.ThrowSensorErrors();

            // Stopping an idle scanner returns quietly without touching the instrument.
            if (ScanningState == ScanState.Idle)
                return;

            var previousState = ScanningState;
            try
            {
                ScanningState = ScanState.Stopping;
                _sensor.Wrapper.CancelScan();
                ScanningState = ScanState.Idle;
            }
            catch (CarpoException e)
            {
                ScanningState = previousState;
                throw CarpoExceptionMapper.MapException(e);
            }
        }

        /// <summary>
        /// Unlike StartScan and ResumeScan, this method has no license check and no state guard, so
        /// the wrapper is asked to suspend from whatever state the scanner is in.
        /// </summary>
        public override void SuspendScan()
        {
            _sensor.ThrowSensorErrors();

            var previousState = ScanningState;
            try
            {
                ScanningState = ScanState.Suspending;
                _sensor.Wrapper.SuspendScan();
                ScanningState = ScanState.Suspended;
            }
            catch (CarpoException e)
            {
                ScanningState = previousState;
                throw CarpoExceptionMapper.MapException(e);
            }
        }

        public override void ResumeScan()
        {
            _sensor.ThrowIfAdvancedNotLicensed("Scanning");
            _sensor.ThrowSensorErrors();

            // Idle is the only state refused; resuming from Running still calls the wrapper and
            // ends in Running.
            if (ScanningState == ScanState.Idle)
                throw new ArgumentException("Scanning has not been started.");

            var previousState = ScanningState;
            try
            {
                ScanningState = ScanState.Resuming;
                _sensor.Wrapper.ResumeScan();
                ScanningState = ScanState.Running;
            }
            catch (CarpoException e)
            {
                ScanningState = previousState;
                throw CarpoExceptionMapper.MapException(e);
            }
        }

        public override IScanParameter CreateScanParameter()
        {
            return new ScanParameter(this);
        }

        /// <summary>
        /// Converts a frame into two parallel arrays in which index i of each holds the horizontal
        /// and vertical angle of the same vertex. Rectangular and complementary frames give two
        /// entries, upper-left corner then lower-right corner. A polygon with vertices (0.1, 1.2),
        /// (0.5, 1.4), (0.3, 1.6) gives ha [0.1, 0.5, 0.3] and va [1.2, 1.4, 1.6]. Any other frame
        /// type throws NotSupportedException.
        /// </summary>
        private static void GetPolygons(IFrame frame, out double[] haVertices, out double[] vaVertices)
        {
            switch (frame.FrameType)
            {
                case Interfaces.Utilities.Types.FrameType.Rectangular:
                case Interfaces.Utilities.Types.FrameType.RectangularComplementary:
                    var rectangularFrame = (IFrameRectangular) frame;
                    haVertices = new[]
                    {
                        rectangularFrame.UpperLeftCorner.HorizontalAngle,
                        rectangularFrame.LowerRightCorner.HorizontalAngle
                    };
                    vaVertices = new[]
                    {
                        rectangularFrame.UpperLeftCorner.VerticalAngle,
                        rectangularFrame.LowerRightCorner.VerticalAngle
                    };
                    break;
                case Interfaces.Utilities.Types.FrameType.Polygonal:
                    var polygonalFrame = (IFramePolygonal) frame;
                    haVertices = polygonalFrame.VertexList.Select(p => p.HorizontalAngle).ToArray();
                    vaVertices = polygonalFrame.VertexList.Select(p => p.VerticalAngle).ToArray();
                    break;
                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Does the same conversion as StartScan but asks the wrapper for an estimate, without
        /// changing ScanningState and without a license check. ScanParameter.EstimateScan calls it
        /// with its own Frame and Resolution.
        /// </summary>
        internal IScanEstimate EstimateScan(IFrame frame, IScanResolution resolution)
        {
            _sensor.ThrowSensorErrors();

            // While a scan is not Idle, the last estimate is returned unchanged and the given
            // frame and resolution are ignored.
            if (LatestScanEstimate != null && ScanningState != ScanState.Idle)
                return LatestScanEstimate;

            double[] haVertices, vaVertices;
            GetPolygons(frame, out haVertices, out vaVertices);

            var intervalH = 0.0;
            var intervalV = 0.0;
            // This is a hard cast rather than an as-cast: a null resolution leaves both intervals
            // at 0, while a resolution that is not IResolutionAngular throws InvalidCastException.
            var res = (IResolutionAngular)resolution;
            if (res != null)
            {
                intervalH = res.IntervalInRadian.HorizontalAngle;
                intervalV = res.IntervalInRadian.VerticalAngle;
            }

            var operatesWithComplementaryFrame = frame.FrameType == Interfaces.Utilities.Types.FrameType.RectangularComplementary;

            TimeSpan estimatedTotalTime;
            Int64 estimatedMonitorTicks;

            try
            {
                _sensor.Wrapper.EstimateScan(operatesWithComplementaryFrame, haVertices, vaVertices, intervalH, intervalV,
                    out estimatedTotalTime, out estimatedMonitorTicks);
            }
            catch (CarpoException e)
            {
                throw CarpoExceptionMapper.MapException(e);
            }

            return new ScanEstimate(estimatedTotalTime, (int)estimatedMonitorTicks);
        }
    }
}
