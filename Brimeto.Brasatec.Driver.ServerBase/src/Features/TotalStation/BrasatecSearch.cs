/*
 * Exposes the total station's target search: it reports which targets and window types it accepts,
 * builds window parameters from the instrument's limits, and runs or stops a search through the
 * sensor wrapper. Search validates the window. DoSearch then extracts the angles, requires a
 * configured target and a suitable autolock mode, and calls the wrapper while SearchState reads
 * SearchInProgress. Instrument failures raised as CarpoException are translated through
 * CarpoExceptionMapper, except a target-not-found code, which becomes NoTargetException.
 */
using System;
using System.Collections.Generic;
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Search;
using Brimeto.Brasatec.Driver.ServerBase.Server;
using Brimeto.Brasatec.Interfaces.TotalStation;
using Brimeto.Brasatec.Interfaces.TotalStation.Targets;
using Brimeto.Brasatec.Interfaces.TotalStation.Search;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.TotalStation {
    /// <summary>
    /// Implementation of the iSearch in the SOO specification
    /// </summary>
    internal class BrasatecSearch : BrasatecSearchBase {
        private readonly TSServerSensorBase _sensor;

        public BrasatecSearch(TSServerSensorBase sensor) {
            _sensor = sensor;
        }

        public override bool IsTargetSupported(ITarget target) {
            if (target == null) {
                throw new ArgumentNullException("target");
            }

            // Only advanced prism targets qualify, in any working mode except PrismLong; any other
            // target kind returns false.
            var prismAdvanced = target as IPrismAdvancedTarget;
            return prismAdvanced != null && (prismAdvanced.WorkingMode != WorkingMode.PrismLong);
        }

        #region private

        public override IEnumerable<SearchParameterType> ListSupportedParameterTypes() {
            yield return SearchParameterType.RelativeAngles;
            yield return SearchParameterType.HorizontalAngle;
        }

        /// <summary>
        /// Window limits are read from the wrapper on every call, so each new parameter reflects
        /// the instrument's current range; RelativeAngles takes both limit pairs, HorizontalAngle
        /// only the horizontal pair.
        /// </summary>
        public override ISearchParameter CreateParameter(SearchParameterType parameterType) {
            if (parameterType == SearchParameterType.RelativeAngles) {
                var minZ = _sensor.Wrapper.GetMinimalSearchWindowVerticalAngle();
                var maxZ = _sensor.Wrapper.GetMaximalSearchWindowVerticalAngle();
                var minY = _sensor.Wrapper.GetMinimalSearchWindowHorizontalAngle();
                var maxY = _sensor.Wrapper.GetMaximalSearchWindowHorizontalAngle();
                return new SearchParameterRelativeAngles(minZ, maxZ, minY, maxY);
            } else if (parameterType == SearchParameterType.HorizontalAngle) {
                var minY = _sensor.Wrapper.GetMinimalSearchWindowHorizontalAngle();
                var maxY = _sensor.Wrapper.GetMaximalSearchWindowHorizontalAngle();
                return new SearchParameterHorizontalAngle(minY, maxY);
            }

            throw new ArgumentException("Unsupported parameter type. Use ListSupportedParameterTypes to see which are supported.");
        }

        public override void Search(ISearchParameter parameter) {
            // Sensor errors are checked before the argument, so a faulted sensor is reported even
            // when parameter is null.
            _sensor.ThrowSensorErrors();

            if (parameter == null) {
                throw new ArgumentNullException("parameter");
            }

            // Only the two window kinds this class creates are accepted; DoSearch later branches
            // on their Type property.
            if (!(parameter is ISearchParameterRelativeAngles) && !(parameter is ISearchParameterHorizontalAngle)) {
                throw new ArgumentException("Invalid search window.", "parameter");
            }

            DoSearch(parameter);
        }

        public override void CancelSearch() {
            _sensor.ThrowSensorErrors();

            try {
                _sensor.Wrapper.StopSearch();
            } catch (CarpoException exception) {
                throw CarpoExceptionMapper.MapException(exception);
            }
        }

        private void DoSearch(ISearchParameter wnd) {
            _sensor.ThrowSensorErrors();

            // Angles stay 0 unless the window supplies them; a HorizontalAngle window never sets
            // vertical.
            double horizontal = 0, vertical = 0;
            if (wnd.Type == SearchParameterType.RelativeAngles) {
                var relWnd = wnd as ISearchParameterRelativeAngles;
                horizontal = relWnd.HorizontalAngle;
                vertical = relWnd.VerticalAngle;
            } else if (wnd.Type == SearchParameterType.HorizontalAngle) {
                var horWnd = wnd as ISearchParameterHorizontalAngle;
                horizontal = horWnd.HorizontalAngle;
            } 

            var prismTarget = _sensor.GetInterface<IBrasatecTargets>(InterfaceTypeTotalStation.Target).GetTarget();
            if (prismTarget == null) {
                throw new NoTargetConfiguredException();
            }

            try {
                // Search is refused in the OFF, Manual and SingleStrip autolock modes;
                // WorkingModeException is raised inside the try, so the finally block still sets
                // SearchFinished.
                if (_sensor.Wrapper.GetAutolock() == EvreMex.TSAutolockMode.TSAutolockModeOFF ||
                    _sensor.Wrapper.GetAutolock() == EvreMex.TSAutolockMode.TSAutolockModeManual ||
                    _sensor.Wrapper.GetAutolock() == EvreMex.TSAutolockMode.TSAutolockModeSingleStrip) {
                    throw new WorkingModeException();
                }

                // The lock state is reset and SearchState set before the wrapper call, so the
                // state reads in progress while the search runs.
                _sensor.Wrapper.ResetLockState();
                SearchState = SearchState.SearchInProgress;

                if (wnd.Type == SearchParameterType.RelativeAngles) {
                    _sensor.Wrapper.Search(horizontal, vertical);
                } else if (wnd.Type == SearchParameterType.HorizontalAngle) {
                    _sensor.Wrapper.SearchHorizontal(horizontal);
                }
            } catch (CarpoException e) {
                // A target-not-found code becomes NoTargetException carrying the instrument's
                // message; any other code goes through the shared mapper.
                if (e.ErrorCode == (int)CarpoErrorCodes.SurveyTools_E_TargetNotFound) {
                    throw new NoTargetException(e.Message);
                }
                throw CarpoExceptionMapper.MapException(e);
            } finally {
                // Runs on success and on every exception, including the checks above, so
                // SearchState does not stay at SearchInProgress once DoSearch exits.
                SearchState = SearchState.SearchFinished;
            }
        }

        #endregion
    }
}
