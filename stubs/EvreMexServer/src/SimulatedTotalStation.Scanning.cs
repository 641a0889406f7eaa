// Stand-in for the native EvreMex device server, written from the calls 016 (DriverServerBase) makes.
// A plain stand-in that lets the project's code run, not a rebuild of the device.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;

namespace EvreMex
{
    /// <summary>
    /// Stop-and-go scanning of the Scene: the frame (two corners of a rectangle, clockwise from
    /// the first horizontal angle, or the rest of the circle when complementary; or a polygon of
    /// three or more vertices) is covered by a grid at the given horizontal and vertical
    /// intervals, row by row from the top. Each point takes PointMs; after each row a ScanUpdate
    /// reports the row's points (Status 0 with the slope distance to the surface hit, 1 where the
    /// line of sight passes above the wall), the progress and the time left. The progress
    /// callback may suspend the scan between rows (Cancelled); ResumeScanningStopAndGo goes on
    /// from that row and StopScanningStopAndGo drops it. The point buffers stay valid until the
    /// next scan starts, since the events are read after they return.
    /// </summary>
    public partial class SimulatedTotalStation
    {
        private const int PointMs = 10;

        private List<double[]> _scanGrid;
        private int _scanNext;
        private readonly List<IntPtr> _scanBuffers = new List<IntPtr>();

        public void GetScanningStopAndGoEstimate(bool complementary, int count, long haPointer, long vaPointer, double haRes, double vaRes, out uint unusedSeconds, out uint nrPoints)
        {
            CheckConnected();
            List<double[]> grid = ScanGrid(complementary, ReadVertices(count, haPointer), ReadVertices(count, vaPointer), haRes, vaRes);
            nrPoints = (uint)grid.Count;
            unusedSeconds = ScanSeconds(grid.Count);
        }

        public void ScanningStopAndGo(bool complementary, int count, long haPointer, long vaPointer, double haResolution, double vaResolution, int reserved1, int reserved2, _IProgressReport Callback)
        {
            CheckConnected();
            List<double[]> grid = ScanGrid(complementary, ReadVertices(count, haPointer), ReadVertices(count, vaPointer), haResolution, vaResolution);
            lock (_lock)
            {
                FreeScanBuffers();
                _scanGrid = grid;
                _scanNext = 0;
            }

            RunScan(Callback);
        }

        public void ResumeScanningStopAndGo(_IProgressReport Callback)
        {
            CheckConnected();
            if (_scanGrid == null)
            {
                throw StandInError.Make(StandInError.InvalidParameter, "No suspended scan to resume");
            }

            RunScan(Callback);
        }

        public void StopScanningStopAndGo()
        {
            CheckConnected();
            lock (_lock)
            {
                _scanGrid = null;
            }
        }

        private static uint ScanSeconds(int points)
        {
            return (uint)Math.Ceiling(points * PointMs / 1000.0);
        }

        private void RunScan(_IProgressReport callback)
        {
            List<double[]> grid = _scanGrid;
            while (_scanNext < grid.Count)
            {
                if (callback != null && !callback.OnProgressReport(100 * _scanNext / grid.Count))
                {
                    throw StandInError.Make(StandInError.Cancelled, "Scan suspended");
                }

                int rowEnd = _scanNext;
                while (rowEnd < grid.Count && grid[rowEnd][1] == grid[_scanNext][1])
                {
                    rowEnd++;
                }

                var points = new ScanPoint[rowEnd - _scanNext];
                lock (_lock)
                {
                    for (int i = 0; i < points.Length; i++)
                    {
                        double hz = grid[_scanNext + i][0];
                        double v = grid[_scanNext + i][1];
                        double rawHz = Angles.Normalize(hz - _orientation - _haOffset);
                        double sd = _scene.SurfaceDistance(rawHz, v);
                        points[i] = new ScanPoint
                        {
                            HAngle = hz,
                            VAngle = v,
                            Distance = double.IsNaN(sd) ? 0 : sd,
                            Luminance = Luminance(rawHz, v, sd),
                            Status = double.IsNaN(sd) ? 1 : 0,
                        };
                    }
                }

                Thread.Sleep(points.Length * PointMs);
                _scanNext = rowEnd;
                FireScanPoints(points, 100 * rowEnd / grid.Count, rowEnd, ScanSeconds(grid.Count - rowEnd));
            }

            // The instrument finishes the last row before it reports the scan done.
            Thread.Sleep(50);
            lock (_lock)
            {
                _scanGrid = null;
            }
        }

        /// <summary>
        /// The prism returns brightest, the wall less, the ground least; nothing where no surface is hit.
        /// sd is the scene's SurfaceDistance along rawHz, v.
        /// </summary>
        private int Luminance(double rawHz, double v, double sd)
        {
            if (_scene.HitsPrism(rawHz, v))
            {
                return 250;
            }

            if (double.IsNaN(sd))
            {
                return 0;
            }

            return Math.Cos(v) < 0 && sd < _scene.WallRadius ? 90 : 170;
        }

        private void FireScanPoints(ScanPoint[] points, int progress, int scanned, uint secondsLeft)
        {
            int size = Marshal.SizeOf(typeof(ScanPoint));
            IntPtr buffer = Marshal.AllocHGlobal(size * Math.Max(1, points.Length));
            lock (_lock)
            {
                _scanBuffers.Add(buffer);
            }

            for (int i = 0; i < points.Length; i++)
            {
                Marshal.StructureToPtr(points[i], new IntPtr(buffer.ToInt64() + size * i), false);
            }

            _events.Fire(sink =>
            {
                var data = new ScanningUpdate
                {
                    ScanProgress = progress,
                    TotalScannedPoints = (uint)scanned,
                    RemainingScanTime = secondsLeft,
                    NumPoints = points.Length,
                    ScanPoints = buffer,
                };
                sink.ScanUpdate(ref data);
            });
        }

        /// <summary>
        /// Call under _lock.
        /// </summary>
        private void FreeScanBuffers()
        {
            foreach (IntPtr buffer in _scanBuffers)
            {
                Marshal.FreeHGlobal(buffer);
            }

            _scanBuffers.Clear();
        }

        /// <summary>
        /// The grid points (horizontal, vertical angle) inside the frame, row by row from the top.
        /// </summary>
        internal static List<double[]> ScanGrid(bool complementary, double[] ha, double[] va, double haRes, double vaRes)
        {
            if (ha.Length < 2 || haRes <= 0 || vaRes <= 0)
            {
                throw StandInError.Make(StandInError.InvalidParameter, "A scan needs a frame and intervals above zero");
            }

            var grid = new List<double[]>();
            if (ha.Length == 2)
            {
                double start = complementary ? ha[1] : ha[0];
                double spanH = Angles.Normalize(complementary ? ha[0] - ha[1] : ha[1] - ha[0]);
                double top = Math.Min(va[0], va[1]);
                double spanV = Math.Abs(va[1] - va[0]);
                for (int row = 0; row <= (int)(spanV / vaRes + 1e-9); row++)
                {
                    for (int column = 0; column <= (int)(spanH / haRes + 1e-9); column++)
                    {
                        grid.Add(new[] { Angles.Normalize(start + column * haRes), top + row * vaRes });
                    }
                }

                return grid;
            }

            // Polygon: horizontal angles unwrapped from the first vertex, grid over its bounding box.
            double[] h = new double[ha.Length];
            for (int i = 0; i < ha.Length; i++)
            {
                h[i] = ha[0] + AngleDifference(ha[i], ha[0]);
            }

            double minH = double.MaxValue, maxH = double.MinValue, minV = double.MaxValue, maxV = double.MinValue;
            for (int i = 0; i < h.Length; i++)
            {
                minH = Math.Min(minH, h[i]);
                maxH = Math.Max(maxH, h[i]);
                minV = Math.Min(minV, va[i]);
                maxV = Math.Max(maxV, va[i]);
            }

            for (double v = minV; v <= maxV + 1e-12; v += vaRes)
            {
                for (double hz = minH; hz <= maxH + 1e-12; hz += haRes)
                {
                    if (InsidePolygon(h, va, hz, v))
                    {
                        grid.Add(new[] { Angles.Normalize(hz), v });
                    }
                }
            }

            return grid;
        }

        private static bool InsidePolygon(double[] x, double[] y, double px, double py)
        {
            bool inside = false;
            for (int i = 0, j = x.Length - 1; i < x.Length; j = i++)
            {
                if ((y[i] > py) != (y[j] > py) && px < (x[j] - x[i]) * (py - y[i]) / (y[j] - y[i]) + x[i])
                {
                    inside = !inside;
                }
            }

            return inside;
        }
    }
}
