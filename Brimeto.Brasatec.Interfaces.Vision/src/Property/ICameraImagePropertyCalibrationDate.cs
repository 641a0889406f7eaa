using System;

namespace Brimeto.Brasatec.Interfaces.Vision.Property
{
    /// <summary>
    /// Date of the last camera calibration.
    /// </summary>
    public interface ICameraImagePropertyCalibrationDate : ICameraProperty, IImageProperty
    {
        DateTime CalibrationDate { get; }
    }
}
