/*
 * A calibration step that does no device work. Prepare fetches results through the supplied
 * function and caches them, and the lookups search that cache by result type, returning null when
 * nothing matches. Before the first run the cache is empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.Interfaces.Calibration;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Calibration
{
    public class CalibrationStepResult : CalibrationStep, ICalibrationStepResult
    {
        private readonly Func<IEnumerable<ICalibrationResult>> _getResultsAction;

        public CalibrationStepResult(Func<IEnumerable<ICalibrationResult>> getResultsAction)
            : base (CalibrationStepType.Result)
        {
            _getResultsAction = getResultsAction;
        }

        private IEnumerable<ICalibrationResult> _results = new List<ICalibrationResult>();

        protected override void Prepare()
        {
            // ToList takes a snapshot, so lookups do not call the function again; the next Prepare
            // replaces it.
            _results = _getResultsAction().ToList();
        }

        public bool HasCalibrationResult(CalibrationResultType type)
        {
            return (_results.Any(r => r.CalibrationResultType == type));
        }
        
        public TCalibrationResult GetCalibrationResult<TCalibrationResult>(CalibrationResultType<TCalibrationResult> type) where TCalibrationResult : class, ICalibrationResult
        {
            // The cast throws if the matching result is of another class.
            return (TCalibrationResult) _results.FirstOrDefault(r => r.CalibrationResultType == type);
        }
        
        public ICalibrationResult GetCalibrationResult(CalibrationResultType type)
        {
            return (_results.FirstOrDefault(r => r.CalibrationResultType == type));
        }

        protected override void RunAction(IEnumerable<ICalibrationParameter> parameters)
        {
        }
    }
}
