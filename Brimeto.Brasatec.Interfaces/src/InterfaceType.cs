/*
 * Gives each instrument interface one shared, named, strongly typed handle. Each public static
 * readonly field is an InterfaceType<T> whose type argument is the interface it stands for, and
 * whose name string is the same as the field name. The static constructor creates every handle
 * once, before any static member of the class is first used. The protected constructor only passes
 * its name on to the base Brasatec.InterfaceType. To add an interface, declare a field here and
 * assign it in the static constructor.
 */
using System.Linq;
using Brimeto.Brasatec.Interfaces.Authentication;
using Brimeto.Brasatec.Interfaces.ServiceInfo;
using Brimeto.Brasatec.Interfaces.Display;
using Brimeto.Brasatec.Interfaces.Joystick;
using Brimeto.Brasatec.Interfaces.Servo;
using Brimeto.Brasatec.Interfaces.Tilt;
using Brimeto.Brasatec.Interfaces.Files;
using Brimeto.Brasatec.Interfaces.Power;
using Brimeto.Brasatec.Interfaces.Corrections;
using Brimeto.Brasatec.Interfaces.SensorProperties;
using Brimeto.Brasatec.Interfaces.SensorName;
using Brimeto.Brasatec.Interfaces.Calibration;
using Brimeto.Brasatec.Interfaces.FirmwareUpdate;
using Brimeto.Brasatec.Interfaces.StatusLight;
using Brimeto.Brasatec.Interfaces.Subscriptions;
using Brimeto.Brasatec.Interfaces.InstrumentAccuracies;
using Brimeto.Brasatec.Interfaces.InstrumentEdmRange;
using Brimeto.Brasatec.Interfaces.WifiConfiguration;
using Brimeto.Brasatec.Interfaces.HaLowConfiguration;
using Brimeto.Brasatec.Interfaces.StartupConfiguration;
using Brimeto.Brasatec.Interfaces.ObservationSettings;
using Brimeto.Brasatec.Interfaces.OptionCode;
using Brimeto.Brasatec.Interfaces.Diagnostics;
using Brimeto.Brasatec.Interfaces.RadioConfiguration;
using Brimeto.Brasatec.Interfaces.Debug;
using Brimeto.Brasatec.Interfaces.Magnetometer;

namespace Brimeto.Brasatec.Interfaces
{
    /// <summary>
    /// A collection of message types that are defined in the Standard Serial Interface.
    /// </summary>
    public class InterfaceType : Brasatec.InterfaceType
    {
        /// <summary>
        /// The type argument fixes at compile time which interface this handle stands for. The
        /// value itself is only created in the static constructor.
        /// </summary>
        public static readonly InterfaceType<IBrasatecPpmCorrectionParameter>                PpmCorrectionParameter;

        /// <summary>
        /// Pressure, Temperature and Power are each their own handle, with their own interface
        /// types.
        /// </summary>
        public static readonly InterfaceType<IBrasatecPressure>                              Pressure;

        public static readonly InterfaceType<IBrasatecTemperature>                           Temperature;

        public static readonly InterfaceType<IBrasatecPower>                                 Power;

        /// <summary>
        /// TiltCompensator and Tilt further down are separate handles with separate interface
        /// types, so code that asks for one does not get the other.
        /// </summary>
        public static readonly InterfaceType<IBrasatecTiltCompensator>                       TiltCompensator;

        public static readonly InterfaceType<IBrasatecServo>                                 Servo;

        /// <summary>
        /// The name string given to this handle is "ServiceInfo", the same as the field name, as it
        /// is for every entry here.
        /// </summary>
        public static readonly InterfaceType<IBrasatecServiceInfo>                           ServiceInfo;

        public static readonly InterfaceType<IBrasatecSensorProperties>                      SensorProperties;

        public static readonly InterfaceType<IBrasatecSensorName>                            SensorName;

        /// <summary>
        /// Joystick is created after SensorName in the static constructor. No handle reads another
        /// while it is built, so the order of creation has no effect.
        /// </summary>
        public static readonly InterfaceType<IBrasatecJoystick>                              Joystick;

        public static readonly InterfaceType<IBrasatecTilt>                                  Tilt;

        public static readonly InterfaceType<IBrasatecCalibration>                           Calibration;

        public static readonly InterfaceType<IBrasatecStartupConfiguration>                  StartupConfiguration;


        /// <summary>
        /// WifiConfiguration and HaLowConfiguration are separate handles, each with its own
        /// configuration interface.
        /// </summary>
        public static readonly InterfaceType<IBrasatecWifiConfiguration>                     WifiConfiguration;

        /// <summary>
        /// Interface type for HaLow configuration
        /// </summary> 
        public static readonly InterfaceType<IBrasatecHaLowConfiguration>                    HaLowConfiguration;

        /// <summary>
        /// The type argument is IBrasatecDisplayBeta, but the name passed in is "Display" without
        /// the Beta suffix. FirmwareUpdate, CommunicationQuality and Magnetometer are built the
        /// same way.
        /// </summary>
        public static readonly InterfaceType<IBrasatecDisplayBeta>                           Display;

        public static readonly InterfaceType<IBrasatecStatusLight>                           StatusLight;

        /// <summary>
        /// This handle is typed on IBrasatecSubscriptions.
        /// </summary>
        public static readonly InterfaceType<IBrasatecSubscriptions>                         Subscriptions;


        public static readonly InterfaceType<IBrasatecFirmwareUpdateBeta>                    FirmwareUpdate;

        public static readonly InterfaceType<IBrasatecAuthentication>                        Authentication;

        /// <summary>
        /// IBrasatecDiagnostics declares no members of its own and only extends ITrackerAdapter, so
        /// this handle carries just that contract.
        /// </summary>
        public static readonly InterfaceType<IBrasatecDiagnostics>                           Diagnostics;

        public static readonly InterfaceType<IBrasatecInstrumentFiles>                       InstrumentFiles;

        /// <summary>
        /// CorrectionValues is typed on IBrasatecCorrectionValues, which is a separate interface
        /// from the one for PpmCorrectionParameter.
        /// </summary>
        public static readonly InterfaceType<IBrasatecCorrectionValues>                      CorrectionValues;

        public static readonly InterfaceType<IBrasatecInstrumentAccuracies>                  InstrumentAccuracies;

        /// <summary>
        /// InstrumentAccuracies and InstrumentEdmRange are separate handles, each typed on its own
        /// interface.
        /// </summary>
        public static readonly InterfaceType<IBrasatecInstrumentEdmRange>                    InstrumentEdmRange;



        public static readonly InterfaceType<IBrasatecObservationSettings>                   ObservationSettings;

        /// <summary>
        /// Interface type for interacting with option codes on the instrument.
        /// </summary>
        public static readonly InterfaceType<IBrasatecOptionCode>                            OptionCode;

        /// <summary>
        /// The type argument is IBrasatecRadioConfiguration, which is separate from the Wi-Fi and
        /// HaLow configuration interfaces.
        /// </summary>
        public static readonly InterfaceType<IBrasatecRadioConfiguration>                    RadioConfiguration;

        public static readonly InterfaceType<IBrasatecCommunicationQualityBeta>              CommunicationQuality;

        /// <summary>
        /// The field and its name string are singular, "DebugProcedure", while the interface type
        /// is IBrasatecDebugProcedures.
        /// </summary>
        public static readonly InterfaceType<IBrasatecDebugProcedures>                       DebugProcedure;

        public static readonly InterfaceType<IBrasatecMagnetometerBeta>                      Magnetometer;


        /// <summary>
        /// Initializes a new instance of the <see cref="InterfaceType"/> class with one particular value.
        /// Protected to prevent arbitrary message types being created from outside of this class.
        /// </summary>
        /// <param name="name">The name of the message type.</param>
        protected InterfaceType(string name)
            : base(name)
        {
        }

        /// <summary>
        /// Static constructor to define the interface types.
        /// </summary>
        static InterfaceType()
        {
            // Each static readonly field above gets its only value here, because a readonly static
            // field can be assigned only in a static initializer or the static constructor. The
            // runtime runs this constructor once, before any static member is first used, so no
            // caller sees an unassigned entry. A field declared above but left out here would stay
            // null.
            PpmCorrectionParameter = new InterfaceType<IBrasatecPpmCorrectionParameter>("PpmCorrectionParameter");

            Pressure = new InterfaceType<IBrasatecPressure>("Pressure");
            Temperature = new InterfaceType<IBrasatecTemperature>("Temperature");
            Power = new InterfaceType<IBrasatecPower>("Power");

            TiltCompensator = new InterfaceType<IBrasatecTiltCompensator>("TiltCompensator");

            Servo = new InterfaceType<IBrasatecServo>("Servo");

            ServiceInfo = new InterfaceType<IBrasatecServiceInfo>("ServiceInfo");

            SensorProperties = new InterfaceType<IBrasatecSensorProperties>("SensorProperties");

            SensorName = new InterfaceType<IBrasatecSensorName>("SensorName");


            Joystick = new InterfaceType<IBrasatecJoystick>("Joystick");

            Tilt = new InterfaceType<IBrasatecTilt>("Tilt");

            Calibration = new InterfaceType<IBrasatecCalibration>("Calibration");

            StartupConfiguration = new InterfaceType<IBrasatecStartupConfiguration>("StartupConfiguration");

            WifiConfiguration = new InterfaceType<IBrasatecWifiConfiguration>("WifiConfiguration");

            HaLowConfiguration = new InterfaceType<IBrasatecHaLowConfiguration>("HaLowConfiguration");

            Display = new InterfaceType<IBrasatecDisplayBeta>("Display");

            StatusLight = new InterfaceType<IBrasatecStatusLight>("StatusLight");

            Subscriptions = new InterfaceType<IBrasatecSubscriptions>("Subscriptions");

            FirmwareUpdate = new InterfaceType<IBrasatecFirmwareUpdateBeta>("FirmwareUpdate");

            Authentication = new InterfaceType<IBrasatecAuthentication>("Authentication");

            Diagnostics = new InterfaceType<IBrasatecDiagnostics>("Diagnostics");

            InstrumentFiles = new InterfaceType<IBrasatecInstrumentFiles>("InstrumentFiles");

            CorrectionValues = new InterfaceType<IBrasatecCorrectionValues>("CorrectionValues");

            InstrumentAccuracies = new InterfaceType<IBrasatecInstrumentAccuracies>("InstrumentAccuracies");

            InstrumentEdmRange = new InterfaceType<IBrasatecInstrumentEdmRange>("InstrumentEdmRange");

            ObservationSettings = new InterfaceType<IBrasatecObservationSettings>("ObservationSettings");

            OptionCode = new InterfaceType<IBrasatecOptionCode>("OptionCode");

            RadioConfiguration = new InterfaceType<IBrasatecRadioConfiguration>("RadioConfiguration");

            CommunicationQuality = new InterfaceType<IBrasatecCommunicationQualityBeta>("CommunicationQuality");

            DebugProcedure = new InterfaceType<IBrasatecDebugProcedures>("DebugProcedure");

            Magnetometer = new InterfaceType<IBrasatecMagnetometerBeta>("Magnetometer");
        }
    }
}
