/*
 * Offers the sensor's calibration procedures. Each is backed by a container built once in the
 * constructor around the shared sensor and this object.
 */
using System.Collections.Generic;
using Brimeto.Brasatec.DriverCommon.Interfaces.Calibration;
using Brimeto.Brasatec.Interfaces.Calibration;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.Gnss.Calibration
{
  internal class BrasatecCalibration : BrasatecCalibrationBase
  {
    private readonly GnssServerSensorBase _sensor;
    private readonly TiltSensorCalibration _tiltSensorCalibration;
    private readonly MagnetometerAlignment _magnetometerAlignment;
    private readonly MagnetometerCalibration _magnetometerCalibration;

    public BrasatecCalibration(GnssServerSensorBase sensor)
    {
      _sensor = sensor;
      _tiltSensorCalibration = new TiltSensorCalibration(sensor, this);
      _magnetometerCalibration = new MagnetometerCalibration(sensor, this);
      _magnetometerAlignment = new MagnetometerAlignment(sensor, this);
    }

    /// <summary>
    /// Evaluated lazily, and support is re-queried on every enumeration. The order is tilt sensor,
    /// then 3D magnetometer, then magnetometer alignment, each only when the Wrapper reports
    /// support. With no support the sequence is empty.
    /// </summary>
    protected override IEnumerable<CalibrationContainer> Calibrations
    {
      get
      {
        if (_sensor.Wrapper.SupportCalibrateAccelerometerAndGyroscope()) yield return _tiltSensorCalibration;
        if (_sensor.Wrapper.SupportCalibrate3DMagnetometer()) yield return _magnetometerCalibration;
        if (_sensor.Wrapper.SupportCalibrateMagnetometer()) yield return _magnetometerAlignment;
      }
    }
  }
}
