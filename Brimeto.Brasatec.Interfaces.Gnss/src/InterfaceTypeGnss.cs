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

namespace Brimeto.Brasatec.Interfaces.Gnss
{
    /// <summary>
    /// Registers the GNSS feature interface kinds; only the static instances below exist, since the
    /// constructor is protected.
    /// </summary>
    public class InterfaceTypeGnss : InterfaceType
    {
        protected InterfaceTypeGnss(string name)
            : base(name)
        { }

        public static readonly InterfaceType<IBrasatecPositioning> Positioning = new InterfaceType<IBrasatecPositioning>("Positioning");

        public static readonly InterfaceType<IBrasatecTiltedMeasurementBeta> TiltedMeasurement = new InterfaceType<IBrasatecTiltedMeasurementBeta>("TiltedMeasurement");

        public static readonly InterfaceType<IBrasatecRtkSurvey> RtkSurvey = new InterfaceType<IBrasatecRtkSurvey>("RtkSurvey");

        public static readonly InterfaceType<IBrasatecRtkInitialization> RtkInitialization = new InterfaceType<IBrasatecRtkInitialization>("RtkInitialization");

        public static readonly InterfaceType<IBrasatecRtxQuickStartBeta> RtxQuickStartBeta = new InterfaceType<IBrasatecRtxQuickStartBeta>("RtxQuickStartBeta");

        public static readonly InterfaceType<IBrasatecSatellites> Satellites = new InterfaceType<IBrasatecSatellites>("Satellites");

        public static readonly InterfaceType<IBrasatecDataLogSurveyBeta> DataLogSurvey = new InterfaceType<IBrasatecDataLogSurveyBeta>("DataLogSurvey");

        public static readonly InterfaceType<IBrasatecNmeaOutputBeta> NmeaOutputBeta = new InterfaceType<IBrasatecNmeaOutputBeta>("NmeaOutputBeta");

        public static readonly InterfaceType<IBrasatecReceiverFilesBeta> ReceiverFilesBeta = new InterfaceType<IBrasatecReceiverFilesBeta>("ReceiverFilesBeta");

        public static readonly InterfaceType<IBrasatecAntenna> Antenna = new InterfaceType<IBrasatecAntenna>("Antenna");

        public static readonly InterfaceType<IBrasatecElectronicBubbleBeta> ElectronicBubbleBeta = new InterfaceType<IBrasatecElectronicBubbleBeta>("ElectronicBubbleBeta");

        /// <summary>
        /// Typed to the GNSS option code interface; hides the common InterfaceType.OptionCode.
        /// </summary>
        public new static readonly InterfaceType<IBrasatecOptionCode> OptionCode = new InterfaceType<IBrasatecOptionCode>("OptionCode");
    }
}
