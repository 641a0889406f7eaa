// Stand-in for the native EvreMex device server, written from the calls 016 (DriverServerBase) makes.
// A plain stand-in that lets the project's code run, not a rebuild of the device.
using System;

namespace EvreMex
{
    /// <summary>
    /// The simulated total station's EDM timing: a distance measurement repeats until the mean
    /// reaches the standard deviation set with SetStandardDeviation (n shots give σ/√n), and
    /// gives up after EdmRepeatLimitMs, reporting TSDistanceInvalidStandardDeviation. And its
    /// multi-target search: a sweep over a horizontal sector that reports its progress, each
    /// prism it measures and its end through SearchUpdate; the results stay for a download.
    /// </summary>
    public partial class SimulatedTotalStation
    {
        /// <summary>Longest the EDM keeps repeating to reach the requested standard deviation.</summary>
        private const int EdmRepeatLimitMs = 8000;

        private const int AutoSearchSteps = 4;
        private const int AutoSearchStepMs = 40;

        private int _autoSearchGeneration;
        private bool _autoSearchRunning;
        private TotalStationSearchUpdate[] _autoSearchResults = new TotalStationSearchUpdate[0];

        /// <summary>
        /// How long the measurement in update takes: one shot (80 ms fast, 200 ms otherwise) when
        /// its σ is within the requested standard deviation, else as many shots as the mean needs,
        /// at most EdmRepeatLimitMs. Sets the reached σ, and the invalid flag when it falls short.
        /// </summary>
        private int MeasurementDuration(ref TotalStationUpdate update)
        {
            int shot = _measurementMode == TSMeasurementMode.TSMeasurementModeStandardFast ? 80 : 200;
            double sigma = update.EDMStandardDeviation;
            if ((update.Available & TSDataAvailable.TSDist) == 0 || double.IsNaN(sigma) || sigma <= _standardDeviation)
            {
                return shot;
            }

            double shots = Math.Ceiling(Math.Pow(sigma / _standardDeviation, 2));
            if (shots * shot > EdmRepeatLimitMs)
            {
                update.EDMStandardDeviation = sigma / Math.Sqrt(EdmRepeatLimitMs / shot);
                update.Available |= TSDataAvailable.TSDistanceInvalidStandardDeviation;
                return EdmRepeatLimitMs;
            }

            update.EDMStandardDeviation = sigma / Math.Sqrt(shots);
            return (int)shots * shot;
        }
    
        /// <summary>
        /// Sweeps the sector from HStartAngle clockwise to HStopAngle (circle readings; a sector
        /// of a full turn or more is the whole horizon) in AutoSearchSteps steps, then measures
        /// the prism when its direction lies in the sector and reports SS_SearchSucc. The
        /// vertical angle, mode, pattern and image switch do not change what the sweep finds.
        /// </summary>
        public void AutoTargetSearch(uint searchMode, uint searchPattern, byte doStillImage, double HStartAngle, double HStopAngle, double VAngle)
        {
            CheckConnected();
            int generation;
            var found = new System.Collections.Generic.List<TotalStationSearchUpdate>();
            lock (_lock)
            {
                if (_autoSearchRunning)
                {
                    throw StandInError.Make(StandInError.InvalidParameter, "A multi-target search is already running");
                }

                StopJoystickMotion();
                generation = ++_autoSearchGeneration;
                _autoSearchRunning = true;
                double prismHz = Angles.Normalize(_scene.PrismHz + _orientation + _haOffset);
                double sector = HStopAngle - HStartAngle;
                if (sector >= Angles.FullCircle || Angles.Normalize(prismHz - HStartAngle) <= Angles.Normalize(sector))
                {
                    found.Add(new TotalStationSearchUpdate
                    {
                        Measurement = 1,
                        SD = _scene.PrismDistance,
                        Hz = prismHz,
                        V = _scene.PrismV,
                        TargetId = 0,
                        TargetNumber = 1,
                    });
                }
            }

            for (int step = 1; step <= AutoSearchSteps; step++)
            {
                var status = new TotalStationSearchUpdate
                {
                    Status = 1,
                    CurrentPass = 1,
                    TotalPasses = 1,
                    CurrentStep = step,
                    TotalSteps = AutoSearchSteps,
                    PotentialTargets = found.Count,
                    MeasuredTargets = step == AutoSearchSteps ? found.Count : 0,
                };
                _pump.Post(step * AutoSearchStepMs, () => FireSearch(status, generation));
            }

            _pump.Post((AutoSearchSteps + 1) * AutoSearchStepMs, () =>
            {
                lock (_lock)
                {
                    if (generation != _autoSearchGeneration)
                    {
                        return;
                    }

                    _autoSearchResults = found.ToArray();
                }

                foreach (TotalStationSearchUpdate result in found)
                {
                    FireSearch(result, generation);
                }

                EndAutoSearch(generation, TSSearchResult.SS_SearchSucc);
            });
        }

        /// <summary>
        /// Aborts a running sweep: it ends with SS_SearchAborted and keeps the earlier results.
        /// </summary>
        public void StopAutoTargetSearch()
        {
            CheckConnected();
            int generation;
            lock (_lock)
            {
                if (!_autoSearchRunning)
                {
                    return;
                }

                generation = ++_autoSearchGeneration;
            }

            _pump.Post(0, () => EndAutoSearch(generation, TSSearchResult.SS_SearchAborted));
        }

        /// <summary>
        /// Reports the results of the last completed sweep again, then SS_DownloadSucc.
        /// </summary>
        public void DownloadAutoTargetSearch()
        {
            CheckConnected();
            int generation;
            TotalStationSearchUpdate[] results;
            lock (_lock)
            {
                generation = ++_autoSearchGeneration;
                _autoSearchRunning = true;
                results = _autoSearchResults;
            }

            _pump.Post(AutoSearchStepMs, () =>
            {
                foreach (TotalStationSearchUpdate result in results)
                {
                    FireSearch(result, generation);
                }

                EndAutoSearch(generation, TSSearchResult.SS_DownloadSucc);
            });
        }

        private void EndAutoSearch(int generation, TSSearchResult result)
        {
            lock (_lock)
            {
                if (generation != _autoSearchGeneration)
                {
                    return;
                }

                _autoSearchRunning = false;
            }

            FireSearch(new TotalStationSearchUpdate { Ready = 1, Result = result }, generation);
        }

        private void FireSearch(TotalStationSearchUpdate update, int generation)
        {
            if (!_connected || generation != _autoSearchGeneration)
            {
                return;
            }

            _events.Fire(sink =>
            {
                TotalStationSearchUpdate data = update;
                sink.SearchUpdate(ref data);
            });
        }
    }
}
