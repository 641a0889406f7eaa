/*
 * Builds the set of features a total station sensor offers. Each feature interface is registered
 * with its implementation class under an interface-type key, most of them together with a
 * capability flag read from the sensor's wrapper. The constructor registers the general features,
 * and the scanning and vision overrides register theirs when they are called. Each flag is read at
 * the moment its registration runs, so the wrapper must already exist when the container is built.
 */
using System;
using Brimeto.Brasatec.Driver.ServerBase.Features.Scanner;
using Brimeto.Brasatec.Driver.ServerBase.Features.TotalStation;
using Brimeto.Brasatec.Driver.ServerBase.Features.TotalStation.Calibration;
using Brimeto.Brasatec.Driver.ServerBase.Features.Vision;
using Brimeto.Brasatec.Driver.ServerBase.Server.TotalStation;
using Brimeto.Brasatec.Driver.ServerBase.Features;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Calibration;
using Brimeto.Brasatec.Interfaces.Scanner;
using Brimeto.Brasatec.Interfaces.Vision;
using Brimeto.Brasatec.Interfaces.SensorProperties;
using Brimeto.Brasatec.Interfaces.ServiceInfo;
using Brimeto.Brasatec.Interfaces.Power;
using Brimeto.Brasatec.Interfaces.Servo;
using Brimeto.Brasatec.Interfaces.Joystick;
using Brimeto.Brasatec.Interfaces.Tilt;
using Brimeto.Brasatec.Interfaces.StatusLight;
using Brimeto.Brasatec.Interfaces.RadioConfiguration;
using Brimeto.Brasatec.Interfaces.WifiConfiguration;
using Brimeto.Brasatec.Interfaces.StartupConfiguration;
using Brimeto.Brasatec.Interfaces.Display;
using Brimeto.Brasatec.Interfaces.Debug;
using Brimeto.Brasatec.Interfaces.TotalStation;
using Brimeto.Brasatec.Interfaces.TotalStation.Corrections;
using Brimeto.Brasatec.Interfaces.TotalStation.Observations;
using Brimeto.Brasatec.Interfaces.TotalStation.Search;
using Brimeto.Brasatec.Interfaces.TotalStation.Targets;
using Brimeto.Brasatec.Interfaces.TotalStation.TargetAiming;
using Brimeto.Brasatec.DriverCommon.Interfaces;

namespace Brimeto.Brasatec.Driver.ServerBase
{
  using InterfaceType = Brimeto.Brasatec.Interfaces.InterfaceType;

  internal class TSFeatureContainer : FeatureContainer<TSWrapper>
  {
    /// <summary>
    /// Held so the scanning and vision overrides can reach the wrapper; it is assigned only after
    /// the base constructor has run.
    /// </summary>
    private readonly ServerSensorBase<TSWrapper> _sensor;

    /// <summary>
    /// Registers in a fixed order. The sensor passed in must already have its Wrapper set, because
    /// every flag argument dereferences sensor.Wrapper.
    /// </summary>
    public TSFeatureContainer(ServerSensorBase<TSWrapper> sensor)
      : base(sensor)
    {
      _sensor = sensor;

      // Registrations with no second argument, such as sensor properties, power and the ppm
      // correction parameter, pass no capability flag.
      RegisterFeature<IBrasatecSensorProperties, BrasatecSensorProperties>(InterfaceType.SensorProperties);
      // The second argument is the wrapper's capability flag for that feature, evaluated at this
      // point; here the service information feature passes SupportServiceInformation.
      RegisterFeature<IBrasatecServiceInfo, BrasatecServiceInfo>(InterfaceType.ServiceInfo, sensor.Wrapper.SupportServiceInformation);
      RegisterFeature<IBrasatecPower, BrasatecPower>(InterfaceType.Power);
      RegisterFeature<IBrasatecTemperature, BrasatecTemperature>(InterfaceType.Temperature, sensor.Wrapper.HasTemperatureSensor);
      RegisterFeature<IBrasatecPressure, BrasatecPressure>(InterfaceType.Pressure, sensor.Wrapper.HasPressureSensor);
      RegisterFeature<IBrasatecPpmCorrectionParameter, BrasatecPpmCorrectionParameter>(InterfaceType.PpmCorrectionParameter);
      // Keys come from both InterfaceType and InterfaceTypeTotalStation. Correction values use the
      // latter and are paired with SupportGetErrors.
      RegisterFeature<IBrasatecCorrectionValues, BrasatecCorrectionValues>(InterfaceTypeTotalStation.CorrectionValues, sensor.Wrapper.SupportGetErrors);
      RegisterFeature<IBrasatecRadioConfiguration, BrasatecRadioConfiguration>(InterfaceType.RadioConfiguration, sensor.Wrapper.SupportRadioConfiguration);
      RegisterFeature<IBrasatecWifiConfiguration, BrasatecWifiConfiguration>(InterfaceType.WifiConfiguration, sensor.Wrapper.SupportWifiConfiguration);
      RegisterFeature<IBrasatecStartupConfiguration, BrasatecStartupConfiguration>(InterfaceType.StartupConfiguration, sensor.Wrapper.SupportStartupMode);
      RegisterFeature<IBrasatecCommunicationQualityBeta, BrasatecCommunicationQualityBeta>(InterfaceType.CommunicationQuality, sensor.Wrapper.SupportMeasureCommunicationQuality);
      // The beta display interface is paired with the BrasatecDisplay class and the
      // SupportFace2Display flag.
      RegisterFeature<IBrasatecDisplayBeta, BrasatecDisplay>(InterfaceType.Display, sensor.Wrapper.SupportFace2Display);
      RegisterFeature<IBrasatecCalibration, BrasatecCalibration>(InterfaceType.Calibration, sensor.Wrapper.SupportCalibrateTilt);
      // The debug procedures (occupy and release the sensor, simulate a test case, print target
      // information) need no capability of the device.
      RegisterFeature<IBrasatecDebugProcedures, BrasatecDebugProcedures>(InterfaceType.DebugProcedure);
      RegisterFeature<IBrasatecIdleAngles, BrasatecIdleAngles>(InterfaceTypeTotalStation.IdleAngles);
      RegisterFeature<IBrasatecMeasurement, BrasatecMeasurement>(InterfaceTypeTotalStation.Measurement);
      RegisterFeature<IBrasatecTilt, BrasatecTilt>(InterfaceType.Tilt, sensor.Wrapper.SupportLeveling);
      // The tilt compensator passes no flag, while the tilt feature above passes SupportLeveling.
      RegisterFeature<IBrasatecTiltCompensator, BrasatecTiltCompensator>(InterfaceType.TiltCompensator);
      RegisterFeature<IBrasatecTrackLight, BrasatecTrackLight>(InterfaceTypeTotalStation.TrackLight, sensor.Wrapper.SupportTrackLight);
      RegisterFeature<IBrasatecStatusLight, BrasatecStatusLight>(InterfaceType.StatusLight, sensor.Wrapper.SupportsStatuslight);
      RegisterFeature<IBrasatecReticle, BrasatecReticle>(InterfaceTypeTotalStation.Reticle, sensor.Wrapper.SupportReticle);
      RegisterFeature<IBrasatecServoFocus, BrasatecServoFocus>(InterfaceTypeTotalStation.ServoFocus, sensor.Wrapper.SupportServoFocus);
      // Servo, face and joystick each pass their own flag, so their flags are independent of one
      // another.
      RegisterFeature<IBrasatecServo, BrasatecServo>(InterfaceType.Servo, sensor.Wrapper.SupportServo);
      RegisterFeature<IBrasatecFace, BrasatecFace>(InterfaceTypeTotalStation.Face, sensor.Wrapper.SupportChangeFace);
      RegisterFeature<IBrasatecJoystick, BrasatecJoystick>(InterfaceType.Joystick, sensor.Wrapper.SupportJoystick);
      // Basic search and multi-target search use separate flags, SupportBasicSearch and
      // SupportAutoSearch.
      RegisterFeature<IBrasatecSearch, BrasatecSearch>(InterfaceTypeTotalStation.Search, sensor.Wrapper.SupportBasicSearch);
      RegisterFeature<IBrasatecMultiTargetSearch, BrasatecMultiTargetSearch>(InterfaceTypeTotalStation.MultiTargetSearch, sensor.Wrapper.SupportAutoSearch);
      // Targets are registered with no flag. TSServerSensorBase.OnConnected looks this feature up
      // by the Target key and casts it to BrasatecTargets, so the implementation class here must
      // stay BrasatecTargets.
      RegisterFeature<IBrasatecTargets, BrasatecTargets>(InterfaceTypeTotalStation.Target);
      RegisterFeature<IBrasatecTargetAimingBeta, BrasatecTargetAiming>(InterfaceTypeTotalStation.TargetAiming, sensor.Wrapper.SupportTargetLostScanTime);
      RegisterFeature<IBrasatecTracking, BrasatecTracking>(InterfaceTypeTotalStation.Tracking, sensor.Wrapper.SupportMeasureTracking);
      RegisterFeature<IBrasatecReferenceCircle, BrasatecReferenceCircle>(InterfaceTypeTotalStation.ReferenceCircle, sensor.Wrapper.SupportReferenceCircleChange);
      RegisterFeature<IBrasatecHorizontalAngleAdjustment, BrasatecHorizontalAngleAdjustment>(InterfaceTypeTotalStation.HorizontalAngleAdjustment, sensor.Wrapper.SupportHorizontalAngleOffset);
    }


    /// <summary>
    /// Reads SupportScanning from the wrapper at call time and registers the scanner under the
    /// scanner key.
    /// </summary>
    public override void RegisterScanning()
    {
      RegisterFeature<IBrasatecScanner, BrasatecScanner>(InterfaceTypeScanner.Scanner, _sensor.Wrapper.SupportScanning);
    }

    public override void RegisterVision()
    {
      // Vision is not supported on Windows CE.
      if (Environment.OSVersion.Platform != PlatformID.WinCE)
      {
        // The vision feature is paired with SupportVideo, which is read when this method is
        // called.
        RegisterFeature<IBrasatecVisionBeta, BrasatecVision>(InterfaceTypeVision.Vision, _sensor.Wrapper.SupportVideo);
      }
    }
  }
}
