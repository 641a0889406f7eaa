using Brimeto.Brasatec.Driver.ServerBase.Features.Gnss;
using Brimeto.Brasatec.Driver.ServerBase.Features.Gnss.Calibration;
using Brimeto.Brasatec.Driver.ServerBase.Server.Gnss;
using Brimeto.Brasatec.Interfaces.Calibration;
using Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.Antenna;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;
using Brimeto.Brasatec.Interfaces.Gnss.ElectronicBubble;
using Brimeto.Brasatec.Interfaces.Gnss.NMEAOutput;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;
using Brimeto.Brasatec.Interfaces.Gnss.ReceiverFiles;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;
using Brimeto.Brasatec.Interfaces.Gnss.RtkInitialization;
using Brimeto.Brasatec.Interfaces.Gnss.RtxQuickStart;
using Brimeto.Brasatec.Interfaces.Gnss.Satellites;
using Brimeto.Brasatec.Interfaces.Power;
using Brimeto.Brasatec.Interfaces.SensorProperties;
using Brimeto.Brasatec.Interfaces.Subscriptions;

namespace Brimeto.Brasatec.Driver.ServerBase
{
    /// <summary>
    /// Builds the set of GNSS receiver features. Features tied to an optional receiver capability
    /// are offered only when the wrapper reports it.
    /// </summary>
    internal class GnssFeatureContainer : FeatureContainer<GnssWrapper>
    {
        public GnssFeatureContainer(ServerSensorBase<GnssWrapper> sensor)
            : base(sensor)
        {
            RegisterFeature<IBrasatecSensorProperties, BrasatecSensorProperties>(Interfaces.InterfaceType.SensorProperties);
            RegisterFeature<IBrasatecPower, BrasatecPower>(Interfaces.InterfaceType.Power);
            RegisterFeature<IBrasatecSubscriptions, BrasatecSubscriptions>(Interfaces.InterfaceType.Subscriptions);
            RegisterFeature<IBrasatecOptionCode, BrasatecOptionCode>(InterfaceTypeGnss.OptionCode);
            RegisterFeature<IBrasatecCalibration, BrasatecCalibration>(Interfaces.InterfaceType.Calibration, sensor.Wrapper.SupportsAnyCalibration);
            RegisterFeature<IBrasatecSatellites, BrasatecSatellites>(InterfaceTypeGnss.Satellites);
            RegisterFeature<IBrasatecPositioning, BrasatecPositioning>(InterfaceTypeGnss.Positioning);
            RegisterFeature<IBrasatecTiltedMeasurementBeta, BrasatecTiltedMeasurement>(InterfaceTypeGnss.TiltedMeasurement, sensor.Wrapper.SupportSystemCompensatedPosition);
            RegisterFeature<IBrasatecElectronicBubbleBeta, BrasatecElectronicBubbleBeta>(InterfaceTypeGnss.ElectronicBubbleBeta, sensor.Wrapper.SupportSystemCompensatedPosition);
            RegisterFeature<IBrasatecRtkSurvey, BrasatecRtk>(InterfaceTypeGnss.RtkSurvey);
            RegisterFeature<IBrasatecRtkInitialization, BrasatecRtkInitialization>(InterfaceTypeGnss.RtkInitialization, sensor.Wrapper.SupportResetRTKInitialization);
            RegisterFeature<IBrasatecRtxQuickStartBeta, BrasatecRtxQuickStartBeta>(InterfaceTypeGnss.RtxQuickStartBeta, sensor.Wrapper.IsRtxSupported);
            RegisterFeature<IBrasatecDataLogSurveyBeta, BrasatecDataLogSurveyBeta>(InterfaceTypeGnss.DataLogSurvey);
            RegisterFeature<IBrasatecReceiverFilesBeta, BrasatecReceiverFilesBeta>(InterfaceTypeGnss.ReceiverFilesBeta);
            RegisterFeature<IBrasatecNmeaOutputBeta, BrasatecNmeaOutputBeta>(InterfaceTypeGnss.NmeaOutputBeta, sensor.Wrapper.SupportNmeaOutput);
            RegisterFeature<IBrasatecAntenna, BrasatecAntenna>(InterfaceTypeGnss.Antenna);
        }
    }
}
