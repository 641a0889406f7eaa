using System;
using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Calibration
{
    public interface IBrasatecCalibration : IBrasatecInterface
    {
        event EventHandler<CalibrationTypeEventArgs> ActiveCalibrationTypeChanged;

        CalibrationType ActiveCalibrationType { get; }

        bool HasCalibration(CalibrationType calibrationType);

        CalibrationContainer GetCalibration(CalibrationType calibrationType);

        TCalibrationContainer GetCalibration<TCalibrationContainer>(CalibrationType<TCalibrationContainer> calibrationType)
            where TCalibrationContainer : CalibrationContainer;

        IEnumerable<CalibrationType> ListSupportedCalibrationsTypes();
    }
}
