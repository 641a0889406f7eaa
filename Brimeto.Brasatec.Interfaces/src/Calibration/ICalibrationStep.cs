using System;

namespace Brimeto.Brasatec.Interfaces.Calibration
{
    public interface ICalibrationStep
    {
        event EventHandler<CalibrationStateChangedEventArgs> StateChanged;

        CalibrationState State { get; }

        CalibrationStepType Type { get; }

        void Confirm();

        void Cancel();
    }
}
