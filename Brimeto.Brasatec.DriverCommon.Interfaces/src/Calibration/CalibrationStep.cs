/*
 * Drives one calibration step through a fixed order of states. Prepare runs the subclass setup,
 * then Confirmation waits until Confirm or Cancel is called from another thread, then Calibrate
 * runs the subclass action and ends in Calibrated. Every state change raises StateChanged, which
 * CalibrationRunner relays to its handler. OnProgress returns false once Cancel has been called,
 * so a running action can stop.
 */
using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Calibration;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Calibration
{
    public abstract class CalibrationStep : ICalibrationStep
    {
        private bool _confirmed;
        private bool _canceled;

        /// <summary>
        /// Initializes an instance of CalibarationStep class.
        /// </summary>
        /// <param name="type">CalibrationStepType enum value.</param>
        protected CalibrationStep(CalibrationStepType type)
        {
            Type = type;
            Reset();
        }

        public void Reset()
        {
            _confirmed = false;
            _canceled = false;

            ChangeState(CalibrationState.Initial);
        }

        public virtual void Confirm()
        {
            _confirmed = true;
        }

        public virtual void Cancel()
        {
            // The cancel action runs only in Prepare or Calibrate; in Confirmation, setting the
            // flag is enough to end the wait loop in Run.
            if (State == CalibrationState.Calibrate || State == CalibrationState.Prepare)
                _cancelAction();

            _canceled = true;
        }

        private Action _cancelAction = () => { };

        public void SetCancelAction(Action cancelAction)
        {
            _cancelAction = cancelAction;
        }

        public CalibrationState Run(IEnumerable<ICalibrationParameter> parameters)
        {
            ChangeState(CalibrationState.Prepare);

            Prepare();

            ChangeState(CalibrationState.Confirmation);

            // Polls every 50 ms and blocks the calling thread; if neither Confirm nor Cancel is
            // ever called, Run never returns.
            while (!_confirmed && !_canceled)
                System.Threading.Thread.Sleep(50);

            // If both flags are set, Canceled is raised first and the confirmed branch still runs,
            // so the final state comes from that branch.
            if (_canceled)
                ChangeState(CalibrationState.Canceled);

            if (_confirmed)
            {
                ChangeState(CalibrationState.Calibrate);

                try
                {
                    RunAction(parameters);
                }
                catch (Exception)
                {
                    // A failure after Cancel ends in Canceled and any other failure returns to
                    // Initial; the exception is rethrown in both cases.
                    if (_canceled)
                        ChangeState(CalibrationState.Canceled);
                    else
                        ChangeState(CalibrationState.Initial);
                    throw;
                }

                ChangeState(CalibrationState.Calibrated);
            }

            return State;
        }

        protected abstract void RunAction(IEnumerable<ICalibrationParameter> parameters);

        protected abstract void Prepare();

        /// <summary>
        /// Is raised on a calibration state change.
        /// </summary>
        public virtual event EventHandler<CalibrationStateChangedEventArgs> StateChanged;

        public virtual CalibrationState State { get; private set; }

        public CalibrationStepType Type { get; private set; }

        /// <summary>
        /// Valid only during Calibrate; it raises StateChanged with the caller's progress value.
        /// </summary>
        public bool OnProgress(int progress)
        {
            if (State != CalibrationState.Calibrate)
                throw new InvalidOperationException("Progress only allowed in running state.");

            if (StateChanged != null)
                StateChanged(this, new CalibrationStateChangedEventArgs(State, progress));

            if (_canceled)
                return false;
            else
                return true;
        }

        private void ChangeState(CalibrationState state)
        {
            // Calibrated and Canceled report 100 and every other state reports 0; values in
            // between come only from OnProgress.
            int calibrationProgress = state == CalibrationState.Calibrated ||
                                      state == CalibrationState.Canceled
                                          ? 100
                                          : 0;

            State = state;

            if (StateChanged != null)
                StateChanged(this, new CalibrationStateChangedEventArgs(state, calibrationProgress));
        }

        /// <summary>
        /// Changes the state, bypassing all checks.
        /// </summary>
        /// <param name="state">New state.</param>
        public void InjectState(CalibrationState state)
        {
            ChangeState(state);
        }
    }
}
